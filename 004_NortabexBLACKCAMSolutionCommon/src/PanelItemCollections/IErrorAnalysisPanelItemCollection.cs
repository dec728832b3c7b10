namespace Nortabex.BLACKCAMSolution.Common.PanelItemCollections
{
    /// <summary>
    /// The panel of an error analysis.
    /// </summary>
    public interface IErrorAnalysisPanelItemCollection : IAnalysisPanelItemCollection
    {
    }
}
