/*
 * Builds the left-side outline of a grinding wheel edge in the plane at a given z, as a list of
 * lines and arcs, for three edge kinds: corner, radius and facette. Each public method first gets
 * its reference points pnt0…pnt5 from a base-class helper, anchored at
 * builderData.XValueLeftCorner. Local functions then append curves that trace the profile from
 * builderData.UpperLeftAxisPoint through any undercut and bevel to the corner, radius or facette
 * ending at pnt0. Callers get the curves in that tracing order, so the order of the Add calls
 * decides the order of the profile.
 */
using System;
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.ToolCollection.TCGrinding.Tools.GrindingWheel;
using Point = Nortabex.Geometry.Core.Classes.Point;
using Vector = Nortabex.Geometry.Core.Classes.Vector;
using Axis = Nortabex.Geometry.Core.Classes.Axis;
using TCMath = Nortabex.ToolCollection.TCMath;

namespace Nortabex.Geometry.Frames
{
    public class GrindingWheelEdgeFrameBuilderLeft : GrindingWheelEdgeFrameBuilder
    {
        public List<ICurve> GetCornerEdge(EdgeCorner edgeCorner, double zCoordinate,
            GrindingWheelFrameBuilderData builderData)
        {
            var frameCurves = new List<ICurve>();
            
            var (pnt0, pnt1, pnt2, pnt3, pnt4) = GetGeometryPointsForCorner(edgeCorner,
                new TCMath.Geometry.Point3D(builderData.XValueLeftCorner,0,zCoordinate));
            
            // Adds nothing unless the undercut height is positive, so the branch below must still
            // supply the path from the axis point when there is no undercut.
            AddUnderCut();

            // A bevel is drawn only if it is positive and either the wheel angle is negative or an
            // undercut exists. Otherwise the side runs straight to pnt0.
            if (edgeCorner.Bevel > 0
                && (builderData.GrindingWheel.Angle < 0 || edgeCorner.Undercut.Height > 0))
            {
                AddBevel();
            }
            else
            {
                // A negative undercut height outside tolerance matches neither this test nor
                // AddUnderCut, so the list is returned empty.
                if (Math.Abs(edgeCorner.Undercut.Height) < Tolerance)
                {
                    frameCurves.Add(new Line(builderData.UpperLeftAxisPoint, pnt0));
                }
            }

            return frameCurves;

            void AddUnderCut()
            {
                if (edgeCorner.Undercut.Height > 0)
                {
                    frameCurves.Add(new Line(builderData.UpperLeftAxisPoint, pnt4));
                    AddRadius();
                    AddLineIfLengthAboveTolerance(frameCurves,pnt2,pnt3);
                    frameCurves.Add(new Line(pnt2, pnt1));
                }
            }

            void AddRadius()
            {
                // The centre sits Undercut.Deep below pnt4 and the radius equals Deep, so the arc
                // passes through pnt4. For example, with pnt4 at (10, 5) and Deep 2, the centre is
                // (10, 3).
                frameCurves.Add(new Arc(
                    new Axis(new Point(pnt4.X, pnt4.Y - edgeCorner.Undercut.Deep,
                            zCoordinate),
                        new Vector(0, 0, 1)),
                    edgeCorner.Undercut.Deep, pnt3, pnt4));
            }

            void AddBevel()
			{
                // With an undercut, AddUnderCut has already ended at pnt1, so the line from the
                // axis point is needed only when there is no undercut.
                if (Math.Abs(edgeCorner.Undercut.Height) < Tolerance)
                {
                    frameCurves.Add(new Line(builderData.UpperLeftAxisPoint,pnt1));
                }
                frameCurves.Add(new Line(pnt1, pnt0));
            }
        }

        public List<ICurve> GetRadiusEdge(EdgeRadius edgeRadius, double zCoordinate,
            GrindingWheelFrameBuilderData builderData)
        {
            var frameCurves = new List<ICurve>();
            // The anchor is shifted right by the radius from the left corner. For example, a
            // corner x of 4 and a radius of 1.5 give x = 5.5.
            var point = new TCMath.Geometry.Point3D(
                builderData.XValueLeftCorner + edgeRadius.Radius,
                0, zCoordinate);
            
            var (pnt0, pnt1, pnt2, pnt3, pnt4, pnt5) =
                GetGeometryPointsForRadius(edgeRadius, point);
            
            if (edgeRadius.Undercut.Height > 0)
            {
                AddUnderCut();
            }
            else
            {
                AddSideEdge();
            }

            return frameCurves;

            void AddSideEdge()
            {
                if (builderData.GrindingWheel.Angle < 0 && edgeRadius.Bevel > 0)
                {
                    frameCurves.Add(new Line(builderData.UpperLeftAxisPoint, pnt2));
                    frameCurves.Add(new Line(pnt2, pnt1));
                }
                else
                {
                    // AddRadius adds an arc only for a positive radius, so with a near-zero radius
                    // the side line goes directly to pnt0. AddLineIfLengthAboveTolerance drops a
                    // line that would have near-zero length.
                    var pnt = Math.Abs(edgeRadius.Radius) >= Tolerance ? pnt1 : pnt0;
                    AddLineIfLengthAboveTolerance(frameCurves,builderData.UpperLeftAxisPoint, pnt);
                }

                AddRadius();
            }

            void AddUnderCut()
            {
                // Same undercut shape as in the corner case: a line down to pnt5, an arc of radius
                // Undercut.Deep centred below pnt5, then lines back through pnt3 and pnt2.
                frameCurves.Add(new Line(builderData.UpperLeftAxisPoint, pnt5));
                var axis = new Axis(new Point(pnt5.X, pnt5.Y - edgeRadius.Undercut.Deep,
                    zCoordinate), new Vector(0, 0, 1));
                frameCurves.Add(new Arc(axis, edgeRadius.Undercut.Deep, pnt4, pnt5));
                AddLineIfLengthAboveTolerance(frameCurves,pnt4,pnt3);
                frameCurves.Add(new Line(pnt3, pnt2));
                if (edgeRadius.Bevel > 0)
                {
                    frameCurves.Add(new Line(pnt2, pnt1));
                }

                AddRadius();
            }

            void AddRadius()
            {
                if (edgeRadius.Radius > 0)
                {
                    // The centre lies Radius to the right of pnt1, so the arc from pnt1 to pnt0
                    // has that radius.
                    var axis = new Axis(new Point(pnt1.X + edgeRadius.Radius, pnt1.Y, zCoordinate),
                        new Vector(0, 0, 1));
                    frameCurves.Add(new Arc(axis, edgeRadius.Radius, pnt1, pnt0));
                }
            }
        }

        public List<ICurve> GetFacetteEdge(EdgeFacette edgeFacette, double zCoordinate, GrindingWheelFrameBuilderData builderData)
        {
            var frameCurves = new List<ICurve>();
            
            // The facette length counts only when both its depth and its length exceed tolerance.
            // Otherwise the anchor stays at the corner x, mirroring the test in AddFacetteLine.
            var facetteLength = Math.Abs(edgeFacette.FacetteDeep) > Tolerance
                                 && Math.Abs(edgeFacette.FacetteLength) > Tolerance
                ? edgeFacette.FacetteLength
                : 0;
            var point = new TCMath.Geometry.Point3D(
                builderData.XValueLeftCorner + facetteLength,
                0, zCoordinate);

            var (pnt0, pnt1, pnt2, pnt3, pnt4,pnt5) =
                GetGeometryPointsForFacette(edgeFacette, point);

            if (edgeFacette.Undercut.Height > 0)
            {
                AddUnderCut();
            }
            else
            {
                AddSideEdge();
            }

            return frameCurves;

            void AddUnderCut()
            {
                frameCurves.Add(new Line(builderData.UpperLeftAxisPoint, pnt5));
                var axis = new Axis(new Point(pnt5.X, pnt5.Y - edgeFacette.Undercut.Deep,
                    zCoordinate), new Vector(0, 0, 1));
                frameCurves.Add(new Arc(axis, edgeFacette.Undercut.Deep, pnt4, pnt5));
                AddLineIfLengthAboveTolerance(frameCurves,pnt4,pnt3);
                frameCurves.Add(new Line(pnt3, pnt2));
                if (edgeFacette.Bevel > 0)
                {
                    frameCurves.Add(new Line(pnt2, pnt1));
                }

                AddFacetteLine();
            }

            void AddSideEdge()
            {
                // With a negative wheel angle and a bevel, the side goes to pnt2 and then along
                // the bevel to pnt1. This is the same choice made in the radius case.
                if (builderData.GrindingWheel.Angle < 0 && edgeFacette.Bevel > 0)
                {
                    frameCurves.Add(new Line(builderData.UpperLeftAxisPoint, pnt2));
                    frameCurves.Add(new Line(pnt2, pnt1));
                }
                else
                {
                    //If there is a facette the entity to be used is different
                    var toAddPoint = edgeFacette.FacetteDeep > 0 ? pnt1 : pnt0;
                    frameCurves.Add(new Line(builderData.UpperLeftAxisPoint,toAddPoint));
                }

                AddFacetteLine();
            }

            void AddFacetteLine()
            {
                // The facette segment pnt1→pnt0 is added only under the same condition that gave a
                // non-zero facetteLength above.
                if (Math.Abs(edgeFacette.FacetteLength) > Tolerance
                    && Math.Abs(edgeFacette.FacetteDeep) > Tolerance)
                {
                    frameCurves.Add(new Line(pnt1, pnt0));
                }
            }
        }
    }
}
