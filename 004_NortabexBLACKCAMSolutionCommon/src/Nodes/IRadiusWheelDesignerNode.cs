namespace Nortabex.BLACKCAMSolution.Common.Nodes
{
    /// <summary>
    /// The designer node of a radius wheel.
    /// </summary>
    public interface IRadiusWheelDesignerNode : IDisplayablePanelNode
    {
    }
}
