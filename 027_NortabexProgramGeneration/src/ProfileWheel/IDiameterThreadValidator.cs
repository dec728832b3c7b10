/*
 * Declares a yes/no check on curves paired with their dressing direction against thread wheel
 * panel items.
 */
using System.Collections.Generic;
using Nortabex.BLACKCAMSolution.Common.PanelItemCollections;
using Nortabex.Geometry.Common;

namespace Nortabex.ProgramGeneration.ProfileWheel
{
    public interface IDiameterThreadValidator
    {
        bool IsDiameterValid(
            (List<ICurve> Curves, DressingDirection DressingDirection) curvesAndDirection,
            IThreadWheelPanelItemCollection threadWheelItems);
    }
}
