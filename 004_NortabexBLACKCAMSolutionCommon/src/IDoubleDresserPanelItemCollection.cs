/*
 * Numeric inputs for a double dresser: width, angle, front angle and radius for each of the two
 * dressers, plus Z and X offsets. IDesignerNodeGraphFactory builds graphs and a vector from these
 * items.
 */
using Nortabex.BLACKCAMSolution.Common.PanelItemCollections;
using Nortabex.BLACKCAMSolution.Common.PanelItems;

namespace Nortabex.BLACKCAMSolution.Common
{
    public interface IDoubleDresserPanelItemCollection : IDresserPanelItemCollection
    {
        INumericPanelItem WidthDresser1 { get; }
        INumericPanelItem AngleDresser1 { get; }
        INumericPanelItem AngleFrontDresser1 { get; }
        INumericPanelItem RadiusDresser1 { get; }
        INumericPanelItem WidthDresser2 { get; }
        INumericPanelItem AngleDresser2 { get; }
        INumericPanelItem AngleFrontDresser2 { get; }
        INumericPanelItem RadiusDresser2 { get; }
        INumericPanelItem OffsetZ { get; }
        INumericPanelItem OffsetX { get; }
    }
}
