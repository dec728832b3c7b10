/*
 * Edged wheel items that expose beta angle and bevel height as plain doubles.
 */
namespace Nortabex.BLACKCAMSolution.Common.PanelItemCollections
{
    public interface IProfileWheelPanelItemCollection : IEdgedWheelPanelItemCollection
    {
        double BetaAngleValue { get; }
        double BevelHeightValue { get; }
    }
}
