using System.Collections.Generic;
using System.Linq;
using ContourCurve = Nortabex.Geometry.Classes.ContourCurve;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.PropertyCurves;

namespace Nortabex.OCCTools
{
    /// <summary>
    /// Turns 016's ContourCurve (curve with feed and B angle) into 018's IContourCurve, as 024's
    /// SortCurves, verifiers, ContourCurveTools and ToolOffsetContourCurves call it.
    /// </summary>
    public static class ContourCurveExtensions
    {
        public static IContourCurve ConvertToIContourCurve(this ContourCurve curve)
        {
            return PropertyCurveFactory.CreateContourCurve(curve.Feed, curve.BAngle, curve.Curve);
        }

        public static List<IContourCurve> ConvertToIContourCurves(this List<ContourCurve> curves)
        {
            return curves.Select(ConvertToIContourCurve).ToList();
        }
    }
}
