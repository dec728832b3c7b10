using Nortabex.EvdaRix.Common.Enums;
using Nortabex.EvdaRix.Common.PanelItems;

namespace Nortabex.EvdaRix.Common.PanelItemCollections
{
    /// <summary>
    /// Describes a collection of panel items needed for the analysis of a contour series.
    /// </summary>
    public interface IContourAnalysisPanelItemCollection : IEccentricAnalysisPanelItemCollection
    {
        /// <summary>
        /// Inherits Eccentricity as well, because this collection derives from the eccentric
        /// analysis collection rather than the plain one.
        /// </summary>
        IObservingListPanelItem Contours { get; }
        ILabeledListPanelItem<AnalysisEnum> AnalysisType { get; }
    }
}
