/*
 * A panel and document node that tracks which of several programs is selected through a settable
 * integer index.
 */
using Nortabex.BLACKCAMSolution.Common.PanelItems;
using Nortabex.Geometry.Common;
using Nortabex.ProgramGeneration.Common.Data;
using Nortabex.Visualization.Common;

namespace Nortabex.BLACKCAMSolution.Common.Nodes
{
    public interface IMultipleProgramsNode : IPanelNode, IDocumentNode
    {
        int SelectedProgramIndex { get; set; }
    }
}
