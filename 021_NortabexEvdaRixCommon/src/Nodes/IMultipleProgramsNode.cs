/*
 * A panel node that tracks, by index, which of several programs is selected.
 */
using Nortabex.EvdaRix.Common.PanelItems;

namespace Nortabex.EvdaRix.Common.Nodes
{
    public interface IMultipleProgramsNode : IPanelNode
    {
        int SelectedProgramIndex { get; set; }
    }
}
