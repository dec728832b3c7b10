/*
 * Creates designer nodes for profile or out-of-round workpieces, each with its own node interface;
 * label and diagram default to null.
 */
using Nortabex.EvdaRix.Common.Nodes;
using Nortabex.Visualization.Common;

namespace Nortabex.EvdaRix.Common.Factories
{
    public interface IWorkpieceDesignerNodeFactory
    {
        IProfileWorkpieceDesignerNode CreateProfileWorkpieceDesignerNode(string label = null, IWorkpieceDiagram diagram = null);
        IOutOfRoundWorkpieceDesignerNode CreateOutOfRoundWorkpieceDesignerNode(string label = null, IWorkpieceDiagram diagram = null);
    }
}
