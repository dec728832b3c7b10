/*
 * A workpiece designer node with one extra settable boolean, IsOriginSetRequired.
 */
namespace Nortabex.BLACKCAMSolution.Common.Nodes
{
    public interface IOutOfRoundWorkpieceDesignerNode : IWorkpieceDesignerNode
    {
        bool IsOriginSetRequired { get; set; }
    }
}
