namespace Nortabex.BLACKCAMSolution.Common.Nodes
{
    /// <summary>
    /// The designer node of a form dresser.
    /// </summary>
    public interface IFormDresserDesignerNode : IDisplayablePanelNode
    {
    }
}
