namespace Nortabex.BLACKCAMSolution.Common.Nodes
{
    /// <summary>
    /// The designer node of a profile wheel.
    /// </summary>
    public interface IProfileWheelDesignerNode : IRoughingModeDesignerNode
    {
    }
}
