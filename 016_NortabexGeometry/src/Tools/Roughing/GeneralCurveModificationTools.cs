using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Tools;

namespace Nortabex.Geometry.Tools.Roughing
{
    public static class GeneralCurveModificationTools
    {
        /// <summary>
        /// Two points closer than this are treated as equal when deciding whether a curve must be
        /// cut.
        /// </summary>
        private const double DistanceTolerance = 1e-8;

        /// <summary>
        /// Returns the curves from the given index on, with the first one starting at point; if
        /// point is already its end, that curve is dropped. The index must be valid and the list
        /// non-empty.
        /// </summary>
        public static List<T> GetCurvesFromPoint<T>(List<T> sourceCurves, int index, IPoint point)
            where T : ICurve
        {
            List<T> curves = sourceCurves.GetRange(index, sourceCurves.Count - index);

            if (curves.First().EndPoint.Distance(point) <= DistanceTolerance)
            {
                curves.RemoveAt(0);
            }
            else if (curves.First().StartPoint.Distance(point) > DistanceTolerance)
            {
                curves[0] = CurveFactory.CreateCurve(curves[0], point, curves[0].EndPoint);
            }

            return curves;
        }

        /// <summary>
        /// Returns the curves up to and including the index, with the last one ending at point; if
        /// point is its start, that curve is dropped.
        /// </summary>
        public static List<T> GetCurvesUntilPoint<T>(List<T> sourceCurves, int index, IPoint point)
            where T : ICurve
        {
            List<T> curves = sourceCurves.GetRange(0, index + 1);

            if (curves.Last().StartPoint.Distance(point) <= DistanceTolerance)
            {
                curves.RemoveAt(curves.Count - 1);
            }
            else if (curves.Last().EndPoint.Distance(point) > DistanceTolerance)
            {
                curves[curves.Count - 1] = CurveFactory.CreateCurve(curves.Last(), curves.Last().StartPoint, point);
            }

            return curves;
        }
    }
}
