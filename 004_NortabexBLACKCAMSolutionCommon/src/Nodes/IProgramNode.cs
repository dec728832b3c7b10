/*
 * A displayable node that holds a program, its generated data, an animator, and NC code with a
 * comment.
 */
using Nortabex.EventHandling;
using Nortabex.Geometry.Common;
using Nortabex.ProgramGeneration.Common.Data;
using Nortabex.Visualization.Common;

namespace Nortabex.BLACKCAMSolution.Common.Nodes
{
    public interface IProgramNode : IDisplayableNode
    {
        IProgramData ProgramData { get; set; }
        INcAnimator DiagramAnimator { get; set; }
        INumericalControlProgram Program { get; }
        string NcCode { get; set; }
        string NcCodeComment { get; set; }
        /// <summary>
        /// The message defaults to msg.ContourOrTechnologyChanged when the caller passes none.
        /// </summary>
        void Delete(string message = "msg.ContourOrTechnologyChanged");
    }
}
