using Nortabex.EvdaRix.Common.Nodes;

namespace Nortabex.EvdaRix.Common.PanelItems
{
    /// <summary>
    /// Interface for panel item collections that have names.
    /// </summary>
    public interface INamedPanelItemCollection : IPanelItemCollection
    {
        /// <summary>
        /// The name exists both as a string item and as an integer item; GetProgramName returns the
        /// name as a string.
        /// </summary>
        IStringPanelItem ProgramName { get; }
        IIntegerPanelItem NumericProgramName { get; }

        string GetProgramName();
    }
}
