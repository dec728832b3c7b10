namespace Nortabex.ProgramGeneration
{
    /// <summary>
    /// Specifies which edge of the grinding wheel to us.
    /// </summary>
    public enum GrindingWheelEdgeEnum
    {
        /// <summary>
        /// Left edge.
        /// </summary>
        Left,

        /// <summary>
        /// Right edge.
        /// </summary>
        Right,

        /// <summary>
        /// Both edges, i.e. the center of the grinding wheel.
        /// </summary>
        Center
    }
}
