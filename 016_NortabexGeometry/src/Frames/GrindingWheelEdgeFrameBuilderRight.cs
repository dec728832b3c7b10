/*
 * Builds the right-hand edge of a grinding-wheel frame profile as a list of lines and arcs in the
 * plane at the Z of the connection start point. It handles three edge shapes: a plain corner, a
 * radius and a facette. Each public method gets its reference points from the base-class helpers,
 * anchored near XValueRightCorner, and appends curves in profile order from the connection start
 * point to UpperRightAxisPoint. The local functions share the curve list and points through
 * closure, so they must run in the order called. A bevel line is drawn only when the bevel is
 * positive and either the wheel angle is positive or an undercut exists, and an undercut replaces
 * the straight side edge.
 */
using System;
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.ToolCollection.TCGrinding.Tools.GrindingWheel;
using Nortabex.ToolCollection.TCMath.Geometry;

namespace Nortabex.Geometry.Frames
{
    public class GrindingWheelEdgeFrameBuilderRight : GrindingWheelEdgeFrameBuilder
    {
        public List<ICurve> GetCornerEdge(
            EdgeCorner edgeCorner,
            IPoint connectionStartPoint,
            GrindingWheelFrameBuilderData builderData)
        {
            // Every arc axis and anchor point reuses this Z, so the new curves stay in the plane
            // of the connection point.
            double zCoordinate = connectionStartPoint.Z;
            var frameCurves = new List<ICurve>();

            (IPoint pnt0, IPoint pnt1, IPoint pnt2, IPoint pnt3, IPoint pnt4) = GetGeometryPointsForCorner(
                edgeCorner,
                new Point3D(builderData.XValueRightCorner, 0, zCoordinate));

            // The connection line is added even when it has zero length, whereas GetRadiusEdge
            // passes its connection segment through the tolerance helper.
            frameCurves.Add(new Line(connectionStartPoint, pnt0));

            // bevel
            if (edgeCorner.Bevel > 0)
            {
                // For example, with Bevel 0.5, wheel angle 0 and no undercut, no bevel line is
                // drawn and the side edge starts at pnt0 instead.
                if (builderData.GrindingWheel.Angle > 0 || edgeCorner.Undercut.Height > 0)
                {
                    frameCurves.Add(new Line(pnt0, pnt1));
                }
            }

            AddUnderCutOrSideEdge();

            return frameCurves;
            
            void AddUnderCutOrSideEdge()
            {
                if (edgeCorner.Undercut.Height > 0)
                {
                    // The return keeps the straight side edge from being added as well as the
                    // undercut.
                    AddUnderCut();
                    return;
                }

                // The side edge starts at pnt0 when the wheel angle is not positive, because
                // the bevel line from pnt0 to pnt1 is then not drawn; otherwise it starts at pnt1,
                // where the bevel ends.
                frameCurves.Add(builderData.GrindingWheel.Angle <= 0
                    ? new Line(pnt0, builderData.UpperRightAxisPoint)
                    : new Line(pnt1, builderData.UpperRightAxisPoint));
            }

            void AddUnderCut()
            {
                // side of corner edge
                frameCurves.Add(new Line(pnt1, pnt2));

                AddLineIfLengthAboveTolerance(frameCurves, pnt2, pnt3);

                AddRadius();

                // The closing line to the axis point is added only when pnt4 and pnt3 are not
                // equal within Tolerance.
                if (!pnt4.IsEqual(pnt3, Tolerance))
                {
                    frameCurves.Add(new Line(pnt4, builderData.UpperRightAxisPoint));
                }
            }

            void AddRadius()
            {
                // The center lies Undercut.Deep below pnt4 in Y, so pnt4 is on the circle. For
                // example, pnt4 at (10, 5) with Deep 2 gives center (10, 3) and radius 2, and the
                // arc runs from pnt4 to pnt3.
                var axisUndercutCenter = new Axis(
                    new Point(pnt4.X, pnt4.Y - edgeCorner.Undercut.Deep, zCoordinate),
                    new Vector(0, 0, 1));

                frameCurves.Add(new Arc(axisUndercutCenter, edgeCorner.Undercut.Deep, pnt4, pnt3));
            }
        }

        public List<ICurve> GetRadiusEdge(
            EdgeRadius edgeRadius,
            IPoint connectionStartPoint,
            GrindingWheelFrameBuilderData builderData)
        {
            double zCoordinate = connectionStartPoint.Z;
            var frameCurves = new List<ICurve>();

            (IPoint pnt0, IPoint pnt1, IPoint pnt2, IPoint pnt3, IPoint pnt4, IPoint pnt5) = GetGeometryPointsForRadius(
                edgeRadius,
                new Point3D(builderData.XValueRightCorner - edgeRadius.Radius, 0, zCoordinate));

            AddLineIfLengthAboveTolerance(frameCurves, connectionStartPoint, pnt0);

            AddRadiusAndBevel();

            AddUnderCutOrSideEge();

            return frameCurves;

            void AddRadiusAndBevel()
            {
                if (edgeRadius.Radius > 0)
                {
                    // The center sits Radius above pnt0, so the arc starts on its circle at pnt0
                    // and ends at pnt1. With Radius 0 no arc is added, and the later curves start
                    // at pnt1.
                    var axisRadiusCenter = new Axis(
                        new Point(pnt0.X, pnt0.Y + edgeRadius.Radius, zCoordinate),
                        new Vector(0, 0, 1));

                    frameCurves.Add(new Arc(axisRadiusCenter, edgeRadius.Radius, pnt0, pnt1));
                }

                if (edgeRadius.Bevel > 0)
                {
                    // This is the same bevel rule as the corner edge, applied to the segment after
                    // the radius arc.
                    if (builderData.GrindingWheel.Angle > 0 || edgeRadius.Undercut.Height > 0)
                    {
                        frameCurves.Add(new Line(pnt1, pnt2));
                    }
                }
            }

            void AddUnderCutOrSideEge()
            {
                if (edgeRadius.Undercut.Height > 0)
                {
                    AddUnderCut();
                    return;
                }

                // With a wheel angle that is not positive the bevel is skipped, so the side edge
                // continues from the end of the radius arc at pnt1 rather than from pnt2.
                IPoint pntSideEdge = builderData.GrindingWheel.Angle <= 0 ? pnt1 : pnt2;

                AddLineIfLengthAboveTolerance(frameCurves, pntSideEdge, builderData.UpperRightAxisPoint);
            }
            
            void AddUnderCut()
            {
                // side of radius edge
                frameCurves.Add(new Line(pnt2, pnt3));

                AddLineIfLengthAboveTolerance(frameCurves, pnt3, pnt4);
                
                // The undercut arc is built like the corner case but is centered below pnt5.
                // Unlike the corner case, the line from pnt5 to the axis point below is always
                // added.
                var axisUndercutCenter = new Axis(
                    new Point(pnt5.X, pnt5.Y - edgeRadius.Undercut.Deep, zCoordinate),
                    new Vector(0, 0, 1));

                frameCurves.Add(new Arc(axisUndercutCenter, edgeRadius.Undercut.Deep, pnt5, pnt4));

                frameCurves.Add(new Line(pnt5, builderData.UpperRightAxisPoint));
            }
        }

        public List<ICurve> GetFacetteEdge(
            EdgeFacette edgeFacette,
            IPoint connectionStartPoint,
            GrindingWheelFrameBuilderData builderData)
        {
            var frameCurves = new List<ICurve>();

            // The anchor X is XValueRightCorner minus the X of Pnt1 evaluated at the origin. For
            // example, 50 minus 4 gives 46.
            var point = new Point3D(
                builderData.XValueRightCorner - edgeFacette.Pnt1(new Point3D(0, 0, 0)).X,
                0,
                connectionStartPoint.Z);

            (IPoint pnt0, IPoint pnt1, IPoint pnt2, IPoint pnt3, IPoint pnt4, IPoint pnt5) = GetGeometryPointsForFacette(
                edgeFacette,
                point);

            AddConnectionAndBevel();

            if (edgeFacette.Undercut.Height > 0)
            {
                AddUnderCut();
            }
            else
            {
                AddSideEdge();
            }

            return frameCurves;

            void AddConnectionAndBevel()
            {
                frameCurves.Add(new Line(connectionStartPoint, pnt0));

                // The facette line is drawn only when both its length and its depth exceed
                // Tolerance in magnitude.
                if (Math.Abs(edgeFacette.FacetteLength) > Tolerance && Math.Abs(edgeFacette.FacetteDeep) > Tolerance)
                {
                    frameCurves.Add(new Line(pnt0, pnt1));
                }

                if (edgeFacette.Bevel > 0)
                {
                    if (builderData.GrindingWheel.Angle > 0 || edgeFacette.Undercut.Height > 0)
                    {
                        frameCurves.Add(new Line(pnt1, pnt2));
                    }
                }
            }

            void AddUnderCut()
            {
                // side of facette edge
                frameCurves.Add(new Line(pnt2, pnt3));

                AddLineIfLengthAboveTolerance(frameCurves, pnt3, pnt4);
                
                var axisUndercutCenter = new Axis(
                    new Point(pnt5.X, pnt5.Y - edgeFacette.Undercut.Deep, connectionStartPoint.Z),
                    new Vector(0, 0, 1));

                frameCurves.Add(new Arc(axisUndercutCenter, edgeFacette.Undercut.Deep, pnt5, pnt4));

                frameCurves.Add(new Line(pnt5, builderData.UpperRightAxisPoint));
            }

            void AddSideEdge()
            {
                // side of facette edge
                IPoint pntSideEdge = builderData.GrindingWheel.Angle > 0 ? pnt2 : pnt1;

                frameCurves.Add(new Line(pntSideEdge, builderData.UpperRightAxisPoint));
            }
        }
    }
}
