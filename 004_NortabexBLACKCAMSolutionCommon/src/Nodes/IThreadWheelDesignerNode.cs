namespace Nortabex.BLACKCAMSolution.Common.Nodes
{
    /// <summary>
    /// The designer node of a thread wheel.
    /// </summary>
    public interface IThreadWheelDesignerNode : IRoughingModeDesignerNode
    {
    }
}
