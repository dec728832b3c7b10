/*
 * Estimates curvature along a chained run of curves by fitting one B-spline through their vertices
 * and reading its curvature at each knot. ExtractPoints supplies the vertices. CalculateCurvature
 * fits the spline and walks knots 1 to NumberOfKnots, giving one value per knot and inserting NaN
 * entries where the knot point misses the expected vertex.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Tools;

namespace Nortabex.Geometry.Tools.Curvature
{
    public class CurvatureOfAPolyline
    {
        public List<double> CalculateCurvature(List<ICurve> curves)
        {
            var curvatures = new List<double>();
                
            var points = ExtractPoints(curves);
            // A run whose last curve ends at the first curve's start is fitted as a periodic spline.
            var isPeriodic = curves.First().StartPoint.IsEqual(curves.Last().EndPoint, 1e-10);
            var spline = BSplineFactory.MakeSpline(points, isPeriodic, false);
            
            void AddSplineParameterAtKnot(int index)
            {
                // Starting one vertex back (i = -1), each vertex farther than 1e-12 from the knot
                // point adds a NaN until one matches or the vertices run out; the knot's curvature
                // comes after.
                for (var i = -1; index+i < points.Count && !spline.Point(spline.ParameterAtKnot(index)).IsEqual(points[index + i], 1e-12); i++)
                    curvatures.Add(double.NaN);

                curvatures.Add(spline.Curvature(spline.ParameterAtKnot(index)));
            }
            
            for (var index = 1; index <= spline.NumberOfKnots; index++)
                AddSplineParameterAtKnot(index);

            return curvatures;
        }

        private List<IPoint> ExtractPoints(List<ICurve> curves)
        {
            var pointsOfCurvature = new List<IPoint>();

            if (curves.Count > 0)
            {
                pointsOfCurvature.AddRange(curves.Select(c => c.StartPoint));
                // A closed run would otherwise repeat its first vertex at the end.
                if(!curves.First().StartPoint.IsEqual(curves.Last().EndPoint, 1e-10))
                    pointsOfCurvature.Add(curves.Last().EndPoint);
            }
            
            return pointsOfCurvature;
        }
    }
}
