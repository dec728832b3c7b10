/*
 * Analysis panel items extended with a numeric eccentricity value.
 */
using Nortabex.BLACKCAMSolution.Common.PanelItems;

namespace Nortabex.BLACKCAMSolution.Common.PanelItemCollections
{
    public interface IEccentricAnalysisPanelItemCollection : IAnalysisPanelItemCollection
    {
        INumericPanelItem Eccentricity { get; }
    }
}
