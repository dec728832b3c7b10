/*
 * Checks whether a translated tool contour collides with a profile contour, counting only real
 * penetrations and not mere touching. CheckForCollision goes through tool/profile curve pairs,
 * skips pairs whose bounding boxes do not overlap under the translation, intersects the rest and
 * passes each intersection point to CheckIntersectionForRealPenetration. That method checks
 * whether the point sits at curve end points. A crossing inside both curves counts at once; a
 * point at a joint of consecutive curves is judged by the sign of 2D cross products of tangents.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry2D.Tools;
using Nortabex.ToolCollection.TCMath.Geometry;

namespace Nortabex.Geometry.Tools
{
    public static class CheckForCollisionTools
    {
        /// <summary>
        /// Used for the intersection and for the end point tests; distances below it count as
        /// contact.
        /// </summary>
        private static double ContactTolerance => 0.0000000001;

        [ExcludedFromCodeAnalysis]
        public static void CheckForCollision(List<ICurve2D> translatedTool, IVector2D translation, List<ICurve2D> profileCurves,
            List<BoundingBox> profileBoundingBoxes, List<BoundingBox> dresserBoxes, ref bool doesIntersect)
        {
            // Tool curves are matched by index to dresserBoxes and profile curves to
            // profileBoundingBoxes, so those lists must line up. Both loops stop once
            // doesIntersect is true. If it is true on entry no work is done, and it is never reset
            // to false.
            for (var indexTool = 0; indexTool < dresserBoxes.Count && !doesIntersect; indexTool++)
            {
                for (var indexProfile = 0; indexProfile < profileCurves.Count && !doesIntersect; indexProfile++)
                {
                    // The boxes are compared with the translation as an offset, which rules out
                    // pairs before the costlier curve intersection.
                    if (!profileBoundingBoxes[indexProfile].Intersects(dresserBoxes[indexTool], translation.X, translation.Y))
                    {
                        continue;
                    }

                    var intersection = new AdvancedIntersection2D(translatedTool[indexTool], profileCurves[indexProfile], contactTolerance: ContactTolerance);
                    if (intersection.IntersectionPoints.Any(x =>
                        CheckIntersectionForRealPenetration(translatedTool, indexTool, profileCurves, indexProfile, x)))
                    {
                        doesIntersect = true;
                    }
                }
            }
        }

        /// <summary>
        /// A curve end counts as a border point when it equals the intersection point or lies
        /// within tolerance of the other curve. Neighbouring curves by index are taken as joined.
        /// </summary>
        [ExcludedFromCodeAnalysis]
        public static bool CheckIntersectionForRealPenetration(List<ICurve2D> translatedTool, int toolIndex, List<ICurve2D> profileCurves, int profileIndex,
            IPoint2D intersectionPoint)
        {
            var toolCurve = translatedTool[toolIndex];
            var profileCurve = profileCurves[profileIndex];

            var intersectionIsOnToolCurveStart = PointIsBorderPoint(toolCurve.StartPoint, profileCurve, intersectionPoint);
            var intersectionIsOnToolCurveEnd = PointIsBorderPoint(toolCurve.EndPoint, profileCurve, intersectionPoint);

            var intersectionIsOnTaylorCurve = intersectionIsOnToolCurveStart || intersectionIsOnToolCurveEnd;

            var intersectionIsOnProfileCurveStart = PointIsBorderPoint(profileCurve.StartPoint, toolCurve, intersectionPoint);
            var intersectionIsOnProfileCurveEnd = PointIsBorderPoint(profileCurve.EndPoint, toolCurve, intersectionPoint);

            var intersectionIsOnProfile = intersectionIsOnProfileCurveStart || intersectionIsOnProfileCurveEnd;

            // Only a profile end is involved. The answer depends on whether the profile joint
            // there (this curve and the next at its end, or the previous and this at its start)
            // crosses the tool curve. With no neighbour, the point counts as touching.
            if (intersectionIsOnProfile && !intersectionIsOnTaylorCurve)
            {
                if (!intersectionIsOnProfileCurveStart)
                {
                    return profileIndex < profileCurves.Count - 1 && IsIntersection(profileCurve, profileCurves[profileIndex + 1], toolCurve);
                }

                return profileIndex > 0 && IsIntersection(profileCurves[profileIndex - 1], profileCurve, toolCurve);
            }

            // The same test with roles swapped: the tool joint against the profile curve.
            if (intersectionIsOnTaylorCurve && !intersectionIsOnProfile)
            {
                if (!intersectionIsOnToolCurveStart)
                {
                    return toolIndex < translatedTool.Count - 1 && IsIntersection(toolCurve, translatedTool[toolIndex + 1], profileCurve);
                }

                return toolIndex > 0 && IsIntersection(translatedTool[toolIndex - 1], toolCurve, profileCurve);
            }

            // No profile end here implies no tool end either, so the point lies inside both
            // curves.
            if (!intersectionIsOnProfile)
            {
                return true;
            }

            return IsIntersectionAtCrossPoint();

            bool IsIntersectionAtCrossPoint()
            {
                // A missing neighbour at either chain's end means no penetration.
                var (preProfileCurve, followingProfileCurve) = GetConnectionCurvesToTransitionPoint(profileCurves, profileIndex, intersectionIsOnProfileCurveStart);
                if (preProfileCurve == null || followingProfileCurve == null)
                {
                    return false;
                }

                var (preToolCurve, followingToolCurve) = GetConnectionCurvesToTransitionPoint(translatedTool, toolIndex, intersectionIsOnToolCurveStart);
                if (preToolCurve == null || followingToolCurve == null)
                {
                    return false;
                }

                // The tool joint must cross one of the two profile curves, and the profile joint
                // must cross one of the two tool curves.
                return (IsIntersection(preToolCurve, followingToolCurve, preProfileCurve) ||
                        IsIntersection(preToolCurve, followingToolCurve, followingProfileCurve)) &&
                       (IsIntersection(preProfileCurve, followingProfileCurve, preToolCurve) ||
                        IsIntersection(preProfileCurve, followingProfileCurve, followingToolCurve));
            }

            // Tests whether the chain first→second passes through baseCurve at the point. The base
            // tangent is crossed with first's end tangent and with second's start tangent.
            // Matching signs mean the chain arrives from one side and leaves to the other.
            // Example: base (1,0) with tangents (0,1) and (0,1) gives 1 and 1, a crossing; a
            // second tangent of (0,-1) gives −1, a touch.
            bool IsIntersection(ICurve2D first, ICurve2D second, ICurve2D baseCurve)
            {
                var tangentAtIntersection = baseCurve.Tangent(baseCurve.Parameter(intersectionPoint, 0.00000001));
                var firstCrossProductZOffset = GetZOffCrossProduct(tangentAtIntersection, first.EndDerivative.Tangent);
                var secondCrossProductZOffset = GetZOffCrossProduct(tangentAtIntersection, second.StartDerivative.Tangent);
                var firstAngle = tangentAtIntersection.EnclosedAngle(first.EndDerivative.Tangent);
                var secondAngle = tangentAtIntersection.EnclosedAngle(second.StartDerivative.Tangent);
                var threshold = 0.00000001;
                // An angle at or below the threshold means that direction practically matches the
                // base tangent, and the joint is then not a crossing.
                var isIntersectionAtCrossPoint = firstAngle > threshold && secondAngle > threshold
                                                                        && ((firstCrossProductZOffset > 0 && secondCrossProductZOffset > 0) ||
                                                                            (firstCrossProductZOffset < 0 && secondCrossProductZOffset < 0));
                return isIntersectionAtCrossPoint;
            }
        }

        /// <summary>
        /// Equals v1.X*v2.Y − v1.Y*v2.X: positive if v2 turns counter-clockwise from v1, negative
        /// if clockwise, zero if parallel.
        /// </summary>
        private static double GetZOffCrossProduct(IVector2D v1, IVector2D v2)
        {
            var vector1 = new Vector(v1.X, v1.Y, 0);
            var vector2 = new Vector(v2.X, v2.Y, 0);
            var crossProduct = vector1.CrossProduct(vector2);
            return crossProduct.Z;
        }

        /// <summary>
        /// The second clause also matches when the point touches collisionCurve anywhere, not only
        /// at the intersection point.
        /// </summary>
        private static bool PointIsBorderPoint(IPoint2D point, ICurve2D collisionCurve, IPoint2D intersectionPoint)
        {
            return point.IsEqual(intersectionPoint, ContactTolerance) ||
                   collisionCurve.Distance(point) < ContactTolerance;
        }

        /// <summary>
        /// At an end the joint is (current, next); at a start it is (previous, current). Both
        /// entries stay null when no neighbour exists on that side.
        /// </summary>
        private static (ICurve2D preConnection, ICurve2D followingConnection) GetConnectionCurvesToTransitionPoint(List<ICurve2D> curves, int currentIndex, bool intersectionAtStart)
        {
            ICurve2D preConnection = null, followingConnection = null;
            if (!intersectionAtStart && currentIndex + 1 < curves.Count)
            {
                preConnection = curves[currentIndex];
                followingConnection = curves[currentIndex + 1];
            }
            else if (intersectionAtStart && currentIndex > 0)
            {
                preConnection = curves[currentIndex - 1];
                followingConnection = curves[currentIndex];
            }

            return (preConnection, followingConnection);
        }
    }
}
