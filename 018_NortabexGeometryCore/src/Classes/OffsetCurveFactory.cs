using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Interfaces;
using Nortabex.Geometry.Core.Tools;

namespace Nortabex.Geometry.Core.Classes
{
    public interface IOffsetCurveFactory
    {
        ICurve GetOffsetCurve(ICurve curve, double offset);

        List<ICurve> GetPolylineOffsetCurves(List<ICurve> polyline, double offset);
    }

    /// <summary>
    /// Offsets lines, arcs and B-splines by a signed distance along tangent x Z (as Nortabex.OCCTools.Tools.OffsetCurve).
    /// A contour curve keeps its B angle; its feed is scaled by the given feed scaling.
    /// </summary>
    public class OffsetCurveFactory : IOffsetCurveFactory
    {
        private static readonly IVector ZAxis = new Vector(0, 0, 1);

        public OffsetCurveFactory(IOffsetFeedScaling offsetFeedScaling)
        {
            OffsetFeedScaling = offsetFeedScaling;
        }

        private IOffsetFeedScaling OffsetFeedScaling { get; }

        public ICurve GetOffsetCurve(ICurve curve, double offset)
        {
            ICurve offsetCurve;
            switch (CurveFactory.CreateCurve(((CurveBase)curve).GaCurve))
            {
                case Line line:
                    offsetCurve = new Line(OffsetPoint(line.StartPoint, line.StartDerivative.Tangent, offset), OffsetPoint(line.EndPoint, line.EndDerivative.Tangent, offset));
                    break;
                case Arc arc:
                    // Clockwise arcs shrink and counter-clockwise arcs grow for a positive offset.
                    var radius = Math.Abs(arc.Radius + (arc.RotationDirection == Direction.ClockWise ? -offset : offset));
                    offsetCurve = new Arc(arc.Axis, radius, arc.Start, arc.End);
                    break;
                case BSpline spline:
                    var parameters = GeometryCoreTools.SplitWithTangentialDeflection(spline, 0.01).Parameters;
                    var points = parameters.Select(p => spline.GetPointTangentNormal(p)).Select(x => OffsetPoint(x.Point, x.Tangent, offset)).ToList();
                    offsetCurve = BSplineFactory.MakeSpline(points, spline.StartPoint.IsEqual(spline.EndPoint), true);
                    break;
                default:
                    return null;
            }

            return WithContourPropertiesOf(curve, offsetCurve);
        }

        /// <summary>
        /// Offsets a chain of lines; neighbouring offset lines meet at the intersection of their
        /// offset directions, so the chain stays closed.
        /// </summary>
        public List<ICurve> GetPolylineOffsetCurves(List<ICurve> polyline, double offset)
        {
            var normals = polyline.Select(c => RightNormal(c.StartDerivative.Tangent)).ToList();
            var points = new List<IPoint> { polyline[0].StartPoint.Translate(normals[0].Multiply(offset)) };
            for (var i = 1; i < polyline.Count; i++)
            {
                var bisector = normals[i - 1].Add(normals[i]).Normalize();
                points.Add(polyline[i].StartPoint.Translate(bisector.Multiply(offset / bisector.Dot(normals[i]))));
            }

            points.Add(polyline.Last().EndPoint.Translate(normals.Last().Multiply(offset)));
            return polyline.Select((c, i) => WithContourPropertiesOf(c, new Line(points[i], points[i + 1]))).ToList();
        }

        /// <summary>
        /// A contour curve's offset keeps its B angle and gets its feed scaled; other curves are returned as they are.
        /// </summary>
        private ICurve WithContourPropertiesOf(ICurve curve, ICurve offsetCurve)
        {
            return curve is IContourCurve contourCurve
                ? PropertyCurveFactory.CreateContourCurve(OffsetFeedScaling.ScaleFeed(contourCurve, offsetCurve), contourCurve.BAngle, offsetCurve)
                : offsetCurve;
        }

        private static IVector RightNormal(IVector tangent) => tangent.CrossProduct(ZAxis).Normalize();

        private static IPoint OffsetPoint(IPoint point, IVector tangent, double offset)
        {
            return point.Translate(RightNormal(tangent).Multiply(offset));
        }
    }
}
