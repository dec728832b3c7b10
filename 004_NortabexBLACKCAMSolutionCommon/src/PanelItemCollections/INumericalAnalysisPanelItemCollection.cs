/*
 * Numerical analysis items built on the eccentric behind-center set: rotation, tolerance, an
 * integer Gauss value, CAngle, wheel diameter, a nominal/actual choice and a file name string.
 */
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.BLACKCAMSolution.Common.PanelItems;

namespace Nortabex.BLACKCAMSolution.Common.PanelItemCollections
{
    public interface INumericalAnalysisPanelItemCollection : IEccentricBehindCenterPanelItemCollection
    {
        INumericPanelItem Rotation { get; }
        INumericPanelItem Tolerance { get; }
        IIntegerPanelItem Gauss { get; }
        INumericPanelItem CAngle { get; }
        INumericPanelItem WheelDiameter { get; }
        ILabeledListPanelItem<NominalActual> NominalActual { get; }
        IStringPanelItem Filename { get; }
    }
}
