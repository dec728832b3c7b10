/*
 * Creates profile and out-of-round workpiece designer nodes, each with an optional label and
 * IWorkpieceDiagram that both default to null.
 */
using Nortabex.BLACKCAMSolution.Common.Nodes;
using Nortabex.Visualization.Common;

namespace Nortabex.BLACKCAMSolution.Common.Factories
{
    public interface IWorkpieceDesignerNodeFactory
    {
        IProfileWorkpieceDesignerNode CreateProfileWorkpieceDesignerNode(string label = null, IWorkpieceDiagram diagram = null);

        IOutOfRoundWorkpieceDesignerNode CreateOutOfRoundWorkpieceDesignerNode(string label = null, IWorkpieceDiagram diagram = null);
    }
}
