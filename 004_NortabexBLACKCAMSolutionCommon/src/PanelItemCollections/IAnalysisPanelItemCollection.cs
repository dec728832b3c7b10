/*
 * Base set of analysis panel items: an automatic error message, two string fields, an auto-range
 * switch with diagram maximum and minimum, and a superelevation value.
 */
using Nortabex.BLACKCAMSolution.Common.PanelItems;

namespace Nortabex.BLACKCAMSolution.Common.PanelItemCollections
{
    public interface IAnalysisPanelItemCollection : IPanelItemCollection
    {
        IAutomaticErrorPanelItem ErrorMessage { get; }
        IStringPanelItem Controller { get; }
        IStringPanelItem Remark { get; }
        IBinaryPanelItem IsDiagramRangeAuto { get; }
        INumericPanelItem DiagramMaximum { get; }
        INumericPanelItem DiagramMinimum { get; }
        INumericPanelItem SuperElevation { get; }
    }
}
