namespace Nortabex.EvdaRix.Common.PanelItemCollections
{
    /// <summary>
    /// Describes a collection of panel items needed for the analysis of an eccentric drilling where the boolean "Is grinding behind center line" can be edited.
    /// </summary>
    public interface IEccentricBehindCenterPanelItemCollection : IEccentricAnalysisPanelItemCollection
    {
        /// <summary>
        /// The type is qualified with the PanelItems namespace because this file has no using
        /// directive for it.
        /// </summary>
        PanelItems.IBinaryPanelItem IsGrindingBehindCenterLine { get; }
    }
}
