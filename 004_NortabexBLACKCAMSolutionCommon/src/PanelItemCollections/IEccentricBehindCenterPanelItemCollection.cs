/*
 * Eccentric analysis items plus a read-only boolean for a front grinding position.
 */
namespace Nortabex.BLACKCAMSolution.Common.PanelItemCollections
{
    public interface IEccentricBehindCenterPanelItemCollection : IEccentricAnalysisPanelItemCollection
    {
        bool IsGrindingPositionFront { get; }
    }
}
