namespace Nortabex.BLACKCAMSolution.Common.Nodes
{
    /// <summary>
    /// The designer node of a profile workpiece.
    /// </summary>
    public interface IProfileWorkpieceDesignerNode : IWorkpieceDesignerNode, IMultipleProgramsNode
    {
    }
}
