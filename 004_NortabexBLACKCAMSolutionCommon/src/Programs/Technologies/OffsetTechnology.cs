namespace Nortabex.BLACKCAMSolution.Common.Programs.Technologies
{
    /// <summary>
    /// Defines where the offset is added.
    /// </summary>
    public enum OffsetTechnology
    {
        /// <summary>
        /// All offsets are added to the program curve in the .ncos file.
        /// </summary>
        Control,

        /// <summary>
        /// All offsets are added to the offset parameter in the .plc file.
        /// </summary>
        CAM,
    }
}
