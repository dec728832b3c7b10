/*
 * Contour analysis panel items, which inherit eccentricity and add an observing list of contours
 * and a labeled choice of AnalysisEnum values.
 */
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.BLACKCAMSolution.Common.PanelItems;

namespace Nortabex.BLACKCAMSolution.Common.PanelItemCollections
{
    public interface IContourAnalysisPanelItemCollection : IEccentricAnalysisPanelItemCollection, IAnalysisPanelItemCollection
    {
        IObservingListPanelItem Contours { get; }
        ILabeledListPanelItem<AnalysisEnum> AnalysisType { get; }
    }
}
