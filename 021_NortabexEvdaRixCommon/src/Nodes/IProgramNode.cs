/*
 * A displayable node holding one program: its data, NC code and comment, its animator and the last
 * spatial perspective.
 */
using Nortabex.EvdaRix.Common.Programs;
using Nortabex.Visualization.Common;

namespace Nortabex.EvdaRix.Common.Nodes
{
    public interface IProgramNode : IDisplayableNode
    {
        string ProgramName { get; set; }
        ProgramData ProgramData { get; set; }
        INcAnimator DiagramAnimator { get; set; }
        /// <summary>
        /// Program is read-only, unlike ProgramData and NcCode.
        /// </summary>
        INumericalControlProgram Program { get; }
        string NcCode { get; set; }
        string NcCodeComment { get; set; }

        void Delete(string message = "msg.ContourOrTechnologyChanged");
        SpatialDiagramPerspective LastSpatialDiagramPerspective { get; }
    }
}
