/*
 * Turns raw curve intersections into filtered, labelled parameters and tidies lists of parameter
 * values. GetIntersections runs AdvancedIntersection2DWithContacts on a curve and one contour
 * element. It drops hits at an arc's top or bottom point and hits that repeat an accepted point,
 * then labels each remaining hit Entry or Exit by tangent angle. IsGradientPositiveComparedToCurve
 * compares tangents on either side of the joint between two curves. No state is shared; each
 * method works only on its arguments.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry2D.Classes;

namespace Nortabex.Geometry2D.Tools
{
    public static class Geometry2DTools
    {
        /// <summary>
        /// Compares only direction, not distance: true when the ray from the centre to point is
        /// within 1e-4 rad, by absolute DeltaAngle, of the downward or upward radius.
        /// </summary>
        public static bool PointsIsLowestOrHighestArcPoint(IPoint2D point, Arc2D arc)
        {
            return System.Math.Abs(
                       new Vector2D(arc.Center,
                               new Point2D(arc.Center.X, arc.Center.Y - arc.Radius))
                           .DeltaAngle(new Vector2D(arc.Center, point))) <
                   1e-4 ||
                   System.Math.Abs(
                       new Vector2D(arc.Center,
                               new Point2D(arc.Center.X, arc.Center.Y + arc.Radius))
                           .DeltaAngle(new Vector2D(arc.Center, point))) <
                   1e-4;
        }

        public static List<double> CleanNoisyParameters(List<double> noisyParameters)
        {
            // Works on a copy, so the caller's list is left unchanged. An empty list comes back
            // empty, and a null argument throws in the List constructor.
            noisyParameters = new List<double>(noisyParameters);

            const double roughNoiseTolerance = 1e-4;
            const double fineNoiseTolerance = 1e-7;
            var i = 0;

            void ProcessParameter()
            {
                // Three neighbours pairwise closer than 1e-4 lose one member. Otherwise, two
                // neighbours closer than 1e-7 are merged. The Count - 2 guard keeps i + 2 in
                // range.
                if (i < noisyParameters.Count - 2 &&
                    System.Math.Abs(noisyParameters[i] - noisyParameters[i + 1]) < roughNoiseTolerance &&
                    System.Math.Abs(noisyParameters[i + 1] - noisyParameters[i + 2]) < roughNoiseTolerance)
                    RemoveNoiseParameterWithinRoughTolerance();
                else if (System.Math.Abs(noisyParameters[i] - noisyParameters[i + 1]) < fineNoiseTolerance)
                    RemoveNoiseParameterWithinFineTolerance();
            }

            void RemoveNoiseParameterWithinRoughTolerance()
            {
                var differences = new List<double>
                {
                    System.Math.Abs(noisyParameters[i] - noisyParameters[i + 1]),
                    System.Math.Abs(noisyParameters[i + 1] - noisyParameters[i + 2]),
                    System.Math.Abs(noisyParameters[i] - noisyParameters[i + 2])
                };
                // The largest of the three gaps is between the two outer values, and the map
                // removes the third value. Example: 1.0, 1.00005, 1.00009 give gaps 5e-5, 4e-5 and
                // 9e-5. The last gap is largest, so index 2 maps to offset 1 and 1.00005 is
                // dropped.
                var indexOfUniqueParameter = differences.IndexOf(differences.Max());
                var indexesOfDeleteParameters = new List<int> {2, 0, 1};
                noisyParameters.RemoveAt(i + indexesOfDeleteParameters[indexOfUniqueParameter]);
                // Steps back so the loop's i++ re-examines the same position against the value
                // that moved in; i may briefly be -1.
                i--;
            }

            void RemoveNoiseParameterWithinFineTolerance()
            {
                if (System.Math.Abs(noisyParameters[i] - noisyParameters[i + 1]) >= fineNoiseTolerance) return;
                // Replaces the pair by its mean, so 0.5 and 0.50000005 become 0.500000025.
                noisyParameters[i] = (noisyParameters[i] + noisyParameters[i + 1]) / 2;
                noisyParameters.RemoveAt(i + 1);
                i--;
            }

            // The bound is re-read after each removal. Each pass either advances i or shortens the
            // list, so the loop ends.
            while (i < noisyParameters.Count - 1)
            {
                ProcessParameter();
                i++;
            }

            return noisyParameters;
        }

        public static bool IsGradientPositiveComparedToCurve(ICurve2D curve, ICurve2D followingCurve)
        {
            // Samples the tangent at 90% of the first curve's parameter range and at 10% of the
            // next curve's range, close to the joint but away from its endpoints.
            var CurveTangent = curve.Tangent(0.9 * (curve.End - curve.Start) + curve.Start);
            var FollowingCurveTangent =
                followingCurve.Tangent(followingCurve.Start + 0.1 * (followingCurve.End - followingCurve.Start));
            var angle = FollowingCurveTangent.DeltaAngle(CurveTangent);
            // Wraps the angle once into 0..2π; the result is true only for angles strictly below
            // π.
            angle = angle > 2.0 * System.Math.PI ? angle - 2.0 * System.Math.PI :
                angle < 0 ? angle + 2.0 * System.Math.PI : angle;
            return angle < System.Math.PI;
        }

        public static List<IntersectionParameter> GetIntersections(ICurve2D horizontalCurve, double tolerance,
            ICurve2D contourCurve)
        {
            // Hits are computed with a fixed 1e-8 tolerance. The tolerance argument is used only
            // for the duplicate test and the Entry/Exit threshold.
            var intersection = new AdvancedIntersection2DWithContacts(horizontalCurve, contourCurve, 1e-8);
            var currentIntersectionPoints = new List<IPoint2D>();
            var currentParameters = new List<IntersectionParameter>();
            for (var i = 0; i < intersection.Parameter1.Count; i++)
            {
                // Skips hits at an arc's top or bottom point, and hits whose point on
                // horizontalCurve lies within tolerance of an accepted point, so a repeated hit is
                // classified once.
                if (contourCurve is Arc2D arc2D &&
                    PointsIsLowestOrHighestArcPoint(horizontalCurve.Point(intersection.Parameter1[i]), arc2D) ||
                    currentIntersectionPoints.Count(p => horizontalCurve.Point(intersection.Parameter1[i]).Distance(p) <
                                                         tolerance) >
                    0) continue;

                currentIntersectionPoints.Add(intersection.IntersectionPoints[i]);
                // The start tangent of horizontalCurve is used for every hit and is compared with
                // the contour's tangent at that hit's own parameter.
                var deltaAngle = horizontalCurve.StartDerivative.Tangent.DeltaAngle(
                    contourCurve.Tangent(intersection.Parameter2[i]));

                // Above tolerance gives Exit and below gives Entry. An angle exactly equal to
                // tolerance adds no parameter, although its point is already in the accepted list.
                // The stored values are parameters on horizontalCurve.
                if (deltaAngle > tolerance)
                    currentParameters.Add(new IntersectionParameter(intersection.Parameter1[i], EntryExit.Exit));
                else if (deltaAngle < tolerance)
                    currentParameters.Add(new IntersectionParameter(intersection.Parameter1[i], EntryExit.Entry));
            }

            return currentParameters;
        }
    }
}
