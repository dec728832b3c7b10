/*
 * Computes contact and C-axis angles for a straight contour line. The line is rotated about the Z
 * axis through the origin by the polar angle of the origin's foot point on the line. The start
 * point's X then serves as the line's X for every evaluated point. Angles are taken at the start,
 * at the end and, when the rotated line crosses Y = 0, at that crossing. Lines running toward
 * lower Y get a negated wheel radius and contact angles shifted by π.
 */
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Collections;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Extensions;
using Nortabex.Geometry2D.Tools.Profiling;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Nortabex.Geometry.Tools.InterestingAnglesOutOfRound
{
    public class InterestingAnglesFactoryStrategyLine : InterestingAnglesFactoryStrategy
    {
        /// <summary>
        /// Gets the angle to rotate the curve by.
        /// </summary>
        public override double GetTransformationAngle(ICurve curve)
        {
            var origin = new Point(0, 0, 0);
            var projection = origin.ProjectOnInfinite(curve);
            var quadrantAndAngle = QuadrantAndAngleFactory.CreateQuadrant(new Vector(origin, projection.Nearest.Point));
            return quadrantAndAngle.Angle;
        }

        public override CurveAndInterestingAngles CreateInterestingAngle(ICurve contourCurve, double radiusWheel, bool isExternalGrinding)
        {
            var origin = new Point(0, 0, 0);
            var line = (Line)contourCurve;
            var transformationAngle = GetTransformationAngle(contourCurve);
            var transformedLine = ((CurveBase)line).Rotate(new SimpleAxis(origin, new Vector(0, 0, -1)), transformationAngle);
            // A line running toward lower Y after rotation is handled with the wheel radius on the
            // opposite side.
            if (transformedLine.StartPoint.Y > transformedLine.EndPoint.Y) radiusWheel = -radiusWheel;

            var startPointY = transformedLine.StartPoint.Y;
            var endPointY = transformedLine.EndPoint.Y;
            var xValue = transformedLine.StartPoint.X;

            // Start and end use the original line's parameters, and the crossing parameter is
            // looked up on the rotated line.
            var setOfPointsToCheck = new List<(double parameter, double yValue)>() { (((CurveBase)line).Start, startPointY) };
            // A Y = 0 crossing is added only when the end Y values have strictly opposite signs;
            // an end lying exactly on Y = 0 adds nothing.
            if ((startPointY < 0 && endPointY > 0) || (startPointY > 0 && endPointY < 0))
            {
                transformedLine.Parameter(new Point(xValue, 0, 0), out var parameter2, 0.00000001);
                setOfPointsToCheck.Add((parameter2, 0));
            }
            setOfPointsToCheck.Add((((CurveBase)line).End, endPointY));

            var calculated = setOfPointsToCheck.Select(x =>
            {
                // CreateAnglesLine returns the same value twice, so the contact angle and C-axis
                // entries of each tuple are equal.
                var (phi, angle) = CreateAnglesLine(xValue, x.yValue, radiusWheel);
                return (x.parameter, phi, angle);
            }).ToList();

            var transformed = InterestingAnglesFactoryStrategy.TransformBack(calculated, transformationAngle);
            // The π correction is applied after TransformBack, and only to the contact angle.
            if (transformedLine.StartPoint.Y > transformedLine.EndPoint.Y) transformed = CorrectContactAngleForDownwardsLine(transformed);            

            return new CurveAndInterestingAngles(line, transformed);
        }

        /// <summary>
        /// Adds π and folds results above π down by 2π: a contact angle of 0.5 becomes about 3.64
        /// and then about -2.64.
        /// </summary>
        private static List<(double parameter, double contactAngle, double cAxis)> CorrectContactAngleForDownwardsLine(List<(double parameter, double contactAngle, double cAxis)> transformed)
        {
            transformed = transformed.Select(x =>
            {
                var angle = x.contactAngle + Math.PI;
                if (angle > Math.PI) angle -= Math.PI * 2;
                return (x.parameter, contactAngle: angle, x.cAxis);
            }).ToList();
            return transformed;
        }

        /// <summary>
        /// Polar angle of the point (x + r, y): x = 10, y = 12, r = 2 gives atan2(12, 12) = π/4.
        /// </summary>
        public static (double phi, double towardsSpindle) CreateAnglesLine(double x, double y, double r)
        {
            var contactAngle = Math.Atan2(y, x + r);
            return (Math.Atan2(y, x + r), contactAngle);
        }
    }
}
