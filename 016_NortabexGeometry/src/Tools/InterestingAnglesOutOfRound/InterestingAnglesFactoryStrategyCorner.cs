/*
 * Reuses the arc strategy's quadrant counting and angle routines for a Corner. The rotation angle
 * comes from the corner's start point rather than a center, and the swept angles are the
 * directions of the start and end normals. Since a Corner is evaluated as a non-Arc curve,
 * CreateAngles uses the rotated start point as the center and the wheel radius alone as the
 * distance. Counterclockwise corners are reversed, with the wheel radius negated and the resulting
 * points reversed, as for arcs.
 */
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry2D.Tools.Profiling;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Nortabex.Geometry.Tools.InterestingAnglesOutOfRound
{
    public class InterestingAnglesFactoryStrategyCorner : InterestingAnglesFactoryStrategyArc
    {
        public override CurveAndInterestingAngles CreateInterestingAngle(ICurve contourCurve, double radiusWheel, bool isExternalGrinding)
        {
            var turnedCcw = ((Corner)contourCurve).RotationDirection() == Direction.CounterClockWise;
            var curveAsArc = (Corner)contourCurve;
            var origin = new Point(0, 0, 0);
            var startPoint = ((CurveBase)curveAsArc).StartPoint;
            // Polar angle of the start point from the origin, used for the rotation about the
            // negative Z axis, just as the arc uses its center.
            var transformationAngle = QuadrantAndAngleFactory.CreateQuadrant(new Vector(origin, startPoint)).Angle;

            var transformed =
                ((CurveBase)curveAsArc).Rotate(new SimpleAxis(origin, new Vector(0, 0, -1)), transformationAngle);

            if (turnedCcw)
            {
                transformed = ((IReversible)transformed).Reverse();
                radiusWheel = -radiusWheel;
            }
            
            // The angles to check span from the start normal to the end normal of the rotated
            // corner.
            var startPointAnlge = QuadrantAndAngleFactory.CreateQuadrant(transformed.StartPointTangentNormal.Normal);
            var endPointAnlge = QuadrantAndAngleFactory.CreateQuadrant(transformed.EndPointTangentNormal.Normal);
            
            var listOfAnglesToCheck = CreateListOfAnglesToCheck(startPointAnlge, endPointAnlge);

            var bundle = CreateBundleAndTransformBackCorner(radiusWheel, transformed, transformationAngle, curveAsArc, listOfAnglesToCheck, isExternalGrinding);

            if (turnedCcw)
            {
                var points = bundle.InterestingPoints;
                points.Reverse();
                return new CurveAndInterestingAngles(bundle.CurrentCurve, points);
            }

            return bundle;
        }

        /// <summary>
        /// Parameter is the angle phi measured from the corner axis's X direction. C# % keeps the
        /// sign of the dividend, so phi 0.2 with an axis angle of 1.0 gives -0.8, not 2π - 0.8.
        /// </summary>
        protected override double GetParameter(ICurve curve, double phi)
        {
            var arc = (Corner)curve;
            var startPointAngle = QuadrantAndAngleFactory.CreateQuadrant(arc.Axis.XDirection);
            return (phi - startPointAngle.Angle) % (2 * Math.PI);
        }

        private CurveAndInterestingAngles CreateBundleAndTransformBackCorner(double radiusWheel, ICurve newCorner, double transformationAngle, Corner corner, List<double> listOfAnglesToCheck, bool isExternalGrinding)
        {
            var angles = listOfAnglesToCheck.Select(angle => CreateAngles(newCorner, radiusWheel, angle, isExternalGrinding)).ToList();
            var anglesTransformed = InterestingAnglesFactoryStrategy.TransformBack(angles, transformationAngle);

            var bundle = new CurveAndInterestingAngles(corner, anglesTransformed);

            return bundle;
        }
    }
}
