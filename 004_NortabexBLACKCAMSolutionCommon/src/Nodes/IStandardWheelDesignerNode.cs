namespace Nortabex.BLACKCAMSolution.Common.Nodes
{
    /// <summary>
    /// The designer node of a standard wheel.
    /// </summary>
    public interface IStandardWheelDesignerNode : IDisplayablePanelNode
    {
    }
}
