namespace Nortabex.BLACKCAMSolution.Common.Nodes
{
    /// <summary>
    /// The designer node of a single dresser.
    /// </summary>
    public interface ISingleDresserDesignerNode : IDisplayablePanelNode
    {
    }
}
