/*
 * Analysis panel items extended with a numeric wheel diameter for circular groove analysis.
 */
using Nortabex.BLACKCAMSolution.Common.PanelItems;

namespace Nortabex.BLACKCAMSolution.Common.PanelItemCollections
{
    public interface ICircularGrooveAnalysisPanelItemCollection : IAnalysisPanelItemCollection
    {
        INumericPanelItem WheelDiameter { get; }
    }
}
