/*
 * Checks whether the wheel diameter entered in the thread wheel panel fits the given thread
 * profile. IsDiameterValid sorts the curves as an open contour, mirrors them when dressing
 * upwards, and builds thread properties from the panel values. IsWheelDiameterValid then splits
 * the profile into tooth sections, takes the highest Y of each section's tooth, and allows the
 * wheel diameter only up to the reference diameter minus the largest of those heights. No state is
 * kept between calls.
 */
namespace Nortabex.ProgramGeneration.ProfileWheel;

using System.Collections.Generic;
using System.Linq;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.BLACKCAMSolution.Common.PanelItemCollections;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions.Extrema;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Tools.Thread;
using static Nortabex.Geometry.Core.Data.ExtremumSelectorStore;

public class DiameterThreadValidator : IDiameterThreadValidator
{
    public bool IsDiameterValid((List<ICurve> Curves, DressingDirection DressingDirection) curvesAndDirection, IThreadWheelPanelItemCollection threadWheelItems)
    {
        var inputCurves = this.DirectCurves(curvesAndDirection);
        // The dressing position is always Front here, whatever the panel says; only pitch,
        // reference diameter and the external flag come from the panel values.
        ThreadProperties threadProperties = new(threadWheelItems.Pitch.CurrentValue, threadWheelItems.ReferenceDiameter.CurrentValue, threadWheelItems.ExternalInternal.CurrentValue == ExternalInternal.external, DressingPosition.Front);
        return this.IsWheelDiameterValid(threadWheelItems, inputCurves, threadProperties);
    }

    private IInputCurves DirectCurves((List<ICurve> Curves, DressingDirection DressingDirection) curvesAndDirection)
    {
        SortCurves sortCurves = new(curvesAndDirection.Curves, TypeOfContour.Open);
        InputCurves result = new(sortCurves.SortedCurves.OfType<IContourCurve>().ToList());
        // Only Upwards mirrors the curves; every other direction returns the sorted curves
        // unchanged.
        return curvesAndDirection.DressingDirection != DressingDirection.Upwards
            ? result
            : UpwardsDownwardsTools.MirrorInputCurves(result);
    }

    private bool IsWheelDiameterValid(IThreadWheelPanelItemCollection threadWheelItems, IInputCurves inputCurves, IThreadProperties threadProperties)
    {
        var wheelDiameter = threadWheelItems.Diameter.CurrentValue;
        // For example, a reference diameter of 50 with tooth maxima 1.2 and 1.5 gives 1.5, so any
        // wheel diameter up to 48.5 passes. With no tooth sections, Max has no element to return
        // and throws.
        var minReferenceDiameter = GetToothCurves(inputCurves, threadProperties)
            .Max(x => x.GetExtrema(YSelector).Maximum.Y);

        return wheelDiameter <= threadProperties.ReferenceDiameter - minReferenceDiameter;
    }

    private static List<List<ICurve>> GetToothCurves(IInputCurves inputCurves, IThreadProperties threadProperties)
    {
        var result = new List<List<ICurve>>();
        // The profile is split with a tolerance of 1e-07 before each section is reduced to one
        // repeating tooth.
        var toothSection = ThreadTools.SplitProfileInToothSections(inputCurves.Curves.ToList<ICurve>(), threadProperties, 1e-07);
        foreach (var curves in toothSection)
        {
            var toothProfile = new FindRepeatingTooth(curves, threadProperties).CreateToothProfile();
            result.Add(toothProfile.Tooth);
        }

        return result;
    }
}
