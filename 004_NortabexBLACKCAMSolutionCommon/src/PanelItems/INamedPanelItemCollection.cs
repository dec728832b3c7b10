namespace Nortabex.BLACKCAMSolution.Common.PanelItems
{
    /// <summary>
    /// Provides functions for all panel item collections with a name.
    /// </summary>
    public interface INamedPanelItemCollection : IPanelItemCollection
    {
        /// <summary>
        /// Gets the program name.
        /// </summary>
        IStringPanelItem ProgramName { get; }

        /// <summary>
        /// Gets the program number.
        /// </summary>
        IIntegerPanelItem NumericProgramName { get; }

        /// <summary>
        /// Returns the complete program name.
        /// </summary>
        string GetProgramName();
    }
}
