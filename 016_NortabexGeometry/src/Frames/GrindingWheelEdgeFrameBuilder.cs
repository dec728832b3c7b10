/*
 * Shared helpers for builders that outline grinding wheel edges. They turn an edge's
 * anchor-relative Point3D corner points into geometry Points and add frame lines between them.
 * Very short lines are dropped using a fixed tolerance.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.ToolCollection.TCGrinding.Tools.GrindingWheel;
using Nortabex.ToolCollection.TCMath.Geometry;

namespace Nortabex.Geometry.Frames
{
    public abstract class GrindingWheelEdgeFrameBuilder
    {
        /// <summary>
        /// Distance below which two points count as equal, so no line is built between them.
        /// </summary>
        protected double Tolerance => 1E-08;

        #region Extraction
        /// <summary>
        /// Returns the anchor first and then the edge points in order. Each point is computed by
        /// the edge from the same anchor.
        /// </summary>
        protected (IPoint anchorPoint, IPoint pnt1, IPoint pnt2, IPoint pnt3, IPoint pnt4, IPoint pnt5) GetGeometryPointsForFacette(EdgeFacette edge, Point3D anchor)
        {
            return (ToPoint(anchor), ToPoint(edge.Pnt1(anchor)), ToPoint(edge.Pnt2(anchor)), ToPoint(edge.Pnt3(anchor)), ToPoint(edge.Pnt4(anchor)), ToPoint(edge.Pnt5(anchor)));
        }
        protected (IPoint anchorPoint, IPoint pnt1, IPoint pnt2, IPoint pnt3, IPoint pnt4, IPoint pnt5) GetGeometryPointsForRadius(EdgeRadius edge, Point3D anchor)
        {
           return (ToPoint(anchor), ToPoint(edge.Pnt1(anchor)), ToPoint(edge.Pnt2(anchor)), ToPoint(edge.Pnt3(anchor)), ToPoint(edge.Pnt4(anchor)), ToPoint(edge.Pnt5(anchor)));
        }
        /// <summary>
        /// Corner edges supply four points, while facette and radius edges supply five.
        /// </summary>
        protected (IPoint anchorPoint, IPoint pnt1, IPoint pnt2, IPoint pnt3, IPoint pnt4) GetGeometryPointsForCorner(EdgeCorner edge, Point3D anchor)
        {
           return (ToPoint(anchor), ToPoint(edge.Pnt1(anchor)), ToPoint(edge.Pnt2(anchor)), ToPoint(edge.Pnt3(anchor)), ToPoint(edge.Pnt4(anchor)));
        }
        /// <summary>
        /// Copies X, Y and Z into a new Point.
        /// </summary>
        protected Point ToPoint(Point3D point)
        {
            return new Point(point.X, point.Y, point.Z);
        }

        /// <summary>
        /// Skips degenerate segments, so frameCurves only receives lines whose endpoints differ by
        /// more than Tolerance.
        /// </summary>
        protected void AddLineIfLengthAboveTolerance(List<ICurve> frameCurves, IPoint startPoint, IPoint endPoint)
        {
            if (!startPoint.IsEqual(endPoint, Tolerance))
            {
                frameCurves.Add(new Line(startPoint, endPoint));
            }
        }
        #endregion
    }
}
