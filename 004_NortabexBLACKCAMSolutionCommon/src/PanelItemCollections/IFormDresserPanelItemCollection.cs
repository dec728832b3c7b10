/*
 * Form dresser panel items that hold the geometry as numeric fields: left and right radius, left
 * and right angle, a flat width and a width.
 */
using Nortabex.BLACKCAMSolution.Common.PanelItems;
using Nortabex.Geometry.Common;

namespace Nortabex.BLACKCAMSolution.Common.PanelItemCollections
{
    public interface IFormDresserPanelItemCollection : IDresserPanelItemCollection
    {
        INumericPanelItem RadiusRight { get; }
        INumericPanelItem RadiusLeft { get; }
        INumericPanelItem FlatWidth { get; }
        INumericPanelItem AngleRight { get; }
        INumericPanelItem AngleLeft { get; }
        INumericPanelItem Width { get; }
    }
}
