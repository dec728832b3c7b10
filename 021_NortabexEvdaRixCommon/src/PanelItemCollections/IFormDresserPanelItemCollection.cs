using Nortabex.ToolCollection.TCGrinding.Tools.GrindingWheel;
using Nortabex.EvdaRix.Common.PanelItems;

namespace Nortabex.EvdaRix.Common.PanelItemCollections
{
    /// <summary>
    /// Describes the panel item collection used in a <see cref="FormDresser"/>.
    /// </summary>
    public interface IFormDresserPanelItemCollection : IDresserPanelItemCollection
    {
        /// <summary>
        /// Left and right radius and angle are separate items, so each side of the form is
        /// configured on its own.
        /// </summary>
        INumericPanelItem RadiusRight { get; }
        INumericPanelItem RadiusLeft { get; }
        INumericPanelItem FlatWidth { get; }
        INumericPanelItem AngleRight { get; }
        INumericPanelItem AngleLeft { get; }
        INumericPanelItem Width { get; }
    }
}
