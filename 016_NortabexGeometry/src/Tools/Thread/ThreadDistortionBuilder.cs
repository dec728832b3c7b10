/*
 * Produces the distorted form of a thread profile. The profile curves are sorted into an open
 * contour and sampled into points. The points pass through ThreadDistortion with the reference
 * diameter, pitch and wheel diameter. The result is returned as points or, through the injected
 * simplifier, as curves. A profile whose contour has gaps yields an empty list at every stage.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.ToolCollection.TCGrinding.Thread;
using Nortabex.ToolCollection.TCMath.Geometry;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Tools.Dividing;
using Point = Nortabex.Geometry.Core.Classes.Point;

namespace Nortabex.Geometry.Tools.Thread
{
    public class ThreadDistortionBuilder
    {
        public ThreadDistortionBuilder(IThreadProperties threadProperties, double wheelDiameter, IDistortedThreadSimplifier distortedThreadSimplifier)
        {
            ThreadProperties = threadProperties;
            WheelDiameter = wheelDiameter;
            DistortedThreadSimplifier = distortedThreadSimplifier;
        }

        #region Properties
        /// <summary>
        /// Sampling sizes handed to Divide when the sorted contour is turned into points.
        /// </summary>
        private double SegmentWidth { get { return 0.001; } }
        private double SegmentHeight { get { return 0.000001; } }

        private IThreadProperties ThreadProperties { get; }
        private double WheelDiameter { get; }
        private IDistortedThreadSimplifier DistortedThreadSimplifier { get; }
        #endregion

        public List<IPoint> GetDistortedProfile(List<ICurve> threadProfile, DressingPosition dressingPosition)
        {
            var profilePoints = GetThreadProfilePoints(threadProfile);
            return profilePoints.Count <= 0 ? new List<IPoint>() : GetDistortedProfilePoints(profilePoints, dressingPosition);
        }

        public List<ICurve> GetSimplifiedDistortedProfileCurves(List<ICurve> threadProfile, DressingPosition dressingPosition)
        {
            var distortedProfilePoints = GetDistortedProfile(threadProfile, dressingPosition);
            // Each simplified curve is passed to CurveFactory.CreateCurve together with the first
            // profile curve.
            return distortedProfilePoints.Count > 0
                ? DistortedThreadSimplifier.GetSimplifiedDistortedProfileCurves(distortedProfilePoints)
                .Select(x => CurveFactory.CreateCurve(threadProfile.First(), x)).ToList()
                : new List<ICurve>();
        }

        private List<IPoint> GetThreadProfilePoints(List<ICurve> threadProfile)
        {
            var sortedContour = new SortCurves(threadProfile, TypeOfContour.Open);
            // Gaps give no points, so GetDistortedProfile returns an empty list without running
            // the distortion.
            return sortedContour.HasGaps
                ? new List<IPoint>()
                : new Divide(sortedContour.SortedCurves.ToList(), SegmentHeight, SegmentWidth).Points;
        }

        private List<IPoint> GetDistortedProfilePoints(List<IPoint> threadProfilePoints, DressingPosition dressingPosition)
        {
            // For any position other than Front, Y is negated before the distortion and again
            // afterwards. ThreadDistortion thus always sees the Front orientation, and the result
            // is mirrored back; e.g. (3, 0.5) enters as (3, -0.5).
            var factor = (dressingPosition == DressingPosition.Front) ? 1 : -1;

            return new ToolCollection.TCGrinding.Thread.ThreadDistortion(threadProfilePoints.Select(point => new Point2D(point.X, point.Y*factor)).ToList(),
                                                                         ThreadProperties.ReferenceDiameter,
                                                                         ThreadProperties.Pitch,
                                                                         WheelDiameter,
                                                                         !ThreadProperties.ExternalGrinding).GetDistortedProfile().Select(point => new Point(point.X, (point.Y*factor), 0)).ToList<IPoint>().RemoveEqualFollowingPoints();
        }
    }
}
