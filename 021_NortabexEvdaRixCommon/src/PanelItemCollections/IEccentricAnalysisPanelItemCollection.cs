using Nortabex.EvdaRix.Common.PanelItems;

namespace Nortabex.EvdaRix.Common.PanelItemCollections
{
    /// <summary>
    /// Describes a collection of panel items needed for the analysis of an eccentric drilling.
    /// </summary>
    public interface IEccentricAnalysisPanelItemCollection : IAnalysisPanelItemCollection
    {
        /// <summary>
        /// Inherited by the behind-center, grinding, numerical and contour analysis collections.
        /// </summary>
        INumericPanelItem Eccentricity { get; }
    }
}
