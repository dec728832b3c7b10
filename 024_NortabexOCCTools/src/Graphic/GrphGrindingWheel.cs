/*
 * Builds the OCCT (Open CASCADE) geometry of a grinding wheel from a GrindingWheel description: a
 * half cross-section in the XY plane, a full 2D cross-section, a solid of revolution, and a wheel
 * cut to an external profile. GetGeometrieEdges is the core: it chains edges from the revolution
 * axis down the left edge, along the working periphery at y = 0, and back up the right edge, then
 * shifts everything horizontally. It also stores the shifted revolution axis in _axis. Get3DShape,
 * Get2DFace and GetProfileGrindingWheel all call it first and then wire, revolve, mirror or cut
 * its result, so _axis is only meaningful after that call.
 */
using Nortabex.Geometry.Common;
using Adaptor3d;
using BRepAlgoAPI;
using BRepBuilderAPI;
using BRepPrimAPI;
using Geom;
using GeomAdaptor;
using gp;
using Nortabex.OCCTools.Collections;
using Nortabex.OCCTools.Tools;
using Nortabex.ToolCollection.TCGrinding.Tools.GrindingWheel;
using Nortabex.ToolCollection.TCMath.Geometry;
using System;
using System.Collections.Generic;
using TopAbs;
using TopExp;
using TopoDS;

namespace Nortabex.OCCTools.Graphic
{
    /// <summary>
    /// Renders one GrindingWheel as OCCT edges, faces and solids, with every profile computed in
    /// the XY plane at a given z.
    /// </summary>
    public class GrphGrindingWheel : GrphBase
    {
        #region Attributen
        /// <summary>
        /// Wheel description read by every geometry method; the constructors always set it, and
        /// GetProfileGrindingWheel still checks it for null.
        /// </summary>
        private GrindingWheel _grindingWheel = null;
        /// <summary>
        /// Revolution axis of the latest half profile. GetGeometrieEdges rebuilds it from scratch
        /// on each call with a positive diameter, so repeated calls do not accumulate its
        /// translation.
        /// </summary>
        private gp_Ax1 _axis = new gp_Ax1();
        #endregion

      

        #region Konstructors

        /// <summary>
        /// Wraps an existing wheel without copying it, so later changes to that object show up in
        /// the next geometry call.
        /// </summary>
        public GrphGrindingWheel(GrindingWheel grindingWheel)
        {
            _grindingWheel = grindingWheel;
        }

        /// <summary>
        /// Creates an untilted wheel by passing an angle of 0 to GrindingWheel.
        /// </summary>
        public GrphGrindingWheel(double diameter, double width)
        {
            _grindingWheel = new Nortabex.ToolCollection.TCGrinding.Tools.GrindingWheel.GrindingWheel(diameter, width, 0);
        }

        /// <summary>
        /// Angle is the wheel tilt; the geometry code feeds it straight to Math.Cos and Math.Sin,
        /// so it must be in radians.
        /// </summary>
        public GrphGrindingWheel(double diameter, double width, double Angle)
        {
            _grindingWheel = new Nortabex.ToolCollection.TCGrinding.Tools.GrindingWheel.GrindingWheel(diameter, width, Angle);
        }

        #endregion

        #region Methods
        /// <summary>
        /// Returns the half profile between the axis line p1–p2 at y = radius and the periphery at
        /// y = 0, in chain order. With for2D false, the closing edge p2→p1 makes it a closed loop.
        /// With for2D true, that edge is left out and mirrored copies are appended after the
        /// originals, so both halves meet at p1 and p2. A non-positive diameter yields an empty
        /// list.
        /// </summary>
        public override List<TopoDS_Shape> GetGeometrieEdges(double z, bool for2D)
        {
            // Tolerance for deciding that two corner points coincide, so that no zero-length edge
            // is built between them.
            double tol = 1e-8;
            gp_Pnt p1 = new gp_Pnt();
            gp_Pnt p2 = new gp_Pnt();
            gp_Pnt lastPoint = new gp_Pnt();
            gp_Pnt iniPoint = new gp_Pnt();
            gp_Pnt p11 = new gp_Pnt();
            gp_Pnt p12 = new gp_Pnt();
            gp_Pnt p21 = new gp_Pnt();
            gp_Pnt p22 = new gp_Pnt();
            gp_Pnt p23 = new gp_Pnt();
            Geom_Circle circ;
            Edge leftEdge = _grindingWheel.GetEdge(Edge.EdgeSide.Left);
            Edge rightEdge = _grindingWheel.GetEdge(Edge.EdgeSide.Right);

            double yOffset;
            double xOffsetLeft = 0;

            // Distance from the periphery (y = 0) to the axis. For a tilted wheel it grows by
            // sterndeep further down.
            double radius = _grindingWheel.Diameter / 2;
            double xWidth = 0;
            double xOffsetRight = 0;

            List<TopoDS_Shape> edges = new List<TopoDS_Shape>();
            Point3D mp;

           
            // With Diameter <= 0 no edges are built and the transforms below only act on an empty
            // list.
            if (_grindingWheel.Diameter > 0)
            {
                 double sterndeep;
                // Untilted wheel. LeftEdge chooses whether the wheel extends right from x = 0 or
                // left of it; for example Width 10 with LeftEdge false spans x = -10..0 with p1 =
                // (-10, radius) and p2 = (0, radius).
                if (_grindingWheel.Angle == 0)
                {
                    // yOffset is the x position of the right side, the reference for the right
                    // edge profile.
                    xOffsetLeft = (_grindingWheel.LeftEdge) ? 0 : -_grindingWheel.Width;
                    yOffset = xOffsetLeft + _grindingWheel.Width;

                    p1 = new gp_Pnt(xOffsetLeft, radius, z);
                    p2 = new gp_Pnt(xOffsetLeft + _grindingWheel.Width, radius, z);
                    xWidth = _grindingWheel.Width;
                }
                else
                {
                    // Horizontal width of the tilted body. Example: Width 10, Angle 0.5 gives 10 /
                    // 0.8776 ≈ 11.39.
                    xWidth = _grindingWheel.Width / Math.Cos(_grindingWheel.Angle);
                    // Horizontal inset caused by the tilt over the height of the leading edge
                    // (left for negative, right for positive angles). Example: Height 4, Angle 0.5
                    // gives 4 · tan 0.5 ≈ 2.185.
                    xOffsetRight = (_grindingWheel.Angle < 0) ? leftEdge.Height * Math.Tan(Math.Abs(_grindingWheel.Angle)) : rightEdge.Height * Math.Tan(Math.Abs(_grindingWheel.Angle));
                    // cos(π/2 − |a|) equals sin|a|, so with the numbers above sterndeep ≈ 2.185 ·
                    // 0.4794 ≈ 1.048.
                    sterndeep = xOffsetRight * Math.Cos((Math.PI / 2) - Math.Abs(_grindingWheel.Angle));

                    radius = radius + sterndeep;

                    // Only the leading side keeps its configured edge. The trailing side is
                    // replaced by a plain zero corner; this affects only the local variable and
                    // leaves the wheel object unchanged.
                    if (_grindingWheel.Angle < 0)
                    {
                        // For a negative tilt, p1 is the axis point rotated by the angle and p2
                        // lies Width further along the tilt direction. Both are on _axis.
                        rightEdge = new EdgeCorner(0, Edge.EdgeSide.Right);
                        yOffset = xWidth;
                        xOffsetLeft = xOffsetRight;
                        p1 = new gp_Pnt(-radius * Math.Sin(_grindingWheel.Angle), radius * Math.Cos(_grindingWheel.Angle), z);
                        p2 = new gp_Pnt(p1.X() + (_grindingWheel.Width * Math.Cos(_grindingWheel.Angle)), p1.Y() + (_grindingWheel.Width * Math.Sin(_grindingWheel.Angle)), z);
                    }
                    else
                    {
                        // For a positive tilt, p2 is anchored at the right and p1 is placed Width
                        // back along the tilt direction. With the example, yOffset = 11.39 − 2.185
                        // ≈ 9.21.
                        leftEdge = new EdgeCorner(0, Edge.EdgeSide.Left);
                        yOffset = xWidth - xOffsetRight;
                        xOffsetLeft = 0;
                        p2 = new gp_Pnt(xWidth- radius * Math.Sin(_grindingWheel.Angle), radius * Math.Cos(_grindingWheel.Angle), z);
                        p1 = new gp_Pnt(p2.X() - (_grindingWheel.Width * Math.Cos(_grindingWheel.Angle)), p2.Y() - (_grindingWheel.Width * Math.Sin(_grindingWheel.Angle)), z);
                    }
                }

                // The revolution axis passes through p1 along the tilt direction. Get3DShape
                // revolves around it, and the 2D mirror below reuses it, both after it is shifted.
                _axis = new gp_Ax1(p1, new gp_Dir(Math.Cos(_grindingWheel.Angle), Math.Sin(_grindingWheel.Angle), 0));

                // Left profile: each case walks from p1 on the axis down to lastPoint, the start
                // of the bottom line at y = 0. Pnt1..Pnt5 supply the edge's characteristic points
                // around the reference point mp.
                Edge.EdgeType type = leftEdge.Type;
                switch (type)
                {
                    case Edge.EdgeType.Corner:
                        EdgeCorner ec = (EdgeCorner)leftEdge;
                        // For a corner, the bottom line starts exactly at the left side, x =
                        // xOffsetLeft.
                        mp = new Point3D(xOffsetLeft, 0, z);

                        lastPoint = toPnt(mp);
                        p12 = toPnt(ec.Pnt1(mp));
                        p22 = toPnt(ec.Pnt2(mp));
                        p23 = toPnt(ec.Pnt3(mp));
                        p21 = toPnt(ec.Pnt4(mp));

                        // The undercut is built from p1 down to its start, then around a circular
                        // groove of radius Deep whose centre lies Deep below p21, and then back
                        // out.
                        if (leftEdge.Undercut.Height > 0)
                        {
                            edges.Add(new BRepBuilderAPI_MakeEdge(p1, p21).Edge());
                            circ = new Geom_Circle(new gp_Circ(new gp_Ax2(new gp_Pnt(p21.X(), p21.Y() - leftEdge.Undercut.Deep, z), new gp_Dir(0, 0, 1)), leftEdge.Undercut.Deep));
                            // An arc from a Geom_Circle runs counter-clockwise about +Z from the
                            // first to the second point. Swapping p23 and p21 would produce the
                            // complementary arc.
                            edges.Add(new BRepBuilderAPI_MakeEdge(circ, p23, p21).Edge());
                            if (!p22.IsEqual(p23, tol))
                            {
                                edges.Add(new BRepBuilderAPI_MakeEdge(p23, p22).Edge());
                            }
                            edges.Add(new BRepBuilderAPI_MakeEdge(p22, p12).Edge());
                        }
                        // A bevel ends the chain at lastPoint via p12. Without an undercut, it
                        // also needs its own edge from p1, but only for a negative tilt; otherwise
                        // it falls through to the straight p1→lastPoint edge.
                        if (leftEdge.Bevel > 0)
                        {
                            if (_grindingWheel.Angle < 0 || leftEdge.Undercut.Height > 0)
                            {
                                if (leftEdge.Undercut.Height == 0)
                                {
                                    edges.Add(new BRepBuilderAPI_MakeEdge(p1, p12).Edge());
                                }
                                edges.Add(new BRepBuilderAPI_MakeEdge(p12, lastPoint).Edge());
                                break;
                            }
                        }
                        if (leftEdge.Undercut.Height == 0)
                        {
                            edges.Add(new BRepBuilderAPI_MakeEdge(p1, lastPoint).Edge());
                        }

                        break;
                    case Edge.EdgeType.Radius:

                        EdgeRadius er = (EdgeRadius)leftEdge;

                        // The bottom line starts Radius to the right of the side, where the
                        // rounding meets y = 0.
                        mp = new Point3D(xOffsetLeft + er.Radius, 0, z);

                        lastPoint = toPnt(mp);
                        p12 = toPnt(er.Pnt1(mp));
                        p22 = toPnt(er.Pnt2(mp));
                        p23 = toPnt(er.Pnt3(mp));
                        p21 = toPnt(er.Pnt4(mp));
                        p11 = toPnt(er.Pnt5(mp));

                        if (leftEdge.Undercut.Height > 0)
                        {
                            edges.Add(new BRepBuilderAPI_MakeEdge(p1, p11).Edge());
                            circ = new Geom_Circle(new gp_Circ(new gp_Ax2(new gp_Pnt(p11.X(), p11.Y() - leftEdge.Undercut.Deep, z), new gp_Dir(0, 0, 1)), leftEdge.Undercut.Deep));
                            edges.Add(new BRepBuilderAPI_MakeEdge(circ, p21, p11).Edge());
                            if (!p23.IsEqual(p21, tol))
                            {
                                edges.Add(new BRepBuilderAPI_MakeEdge(p21, p23).Edge());
                            }
                            edges.Add(new BRepBuilderAPI_MakeEdge(p23, p22).Edge());

                            if (leftEdge.Bevel > 0)
                            {
                                edges.Add(new BRepBuilderAPI_MakeEdge(p22, p12).Edge());
                            }
                        }
                        else if (_grindingWheel.Angle < 0 && leftEdge.Bevel > 0)
                        {
                            edges.Add(new BRepBuilderAPI_MakeEdge(p1, p22).Edge());
                            edges.Add(new BRepBuilderAPI_MakeEdge(p22, p12).Edge());
                        }
                        else if (er.Radius > 0 && p1.Distance(p12) > GlobalCalculationSettings.Instance.GapTolerance)
                        {
                            edges.Add(new BRepBuilderAPI_MakeEdge(p1, p12).Edge());
                        }
                        else if (er.Radius == 0 && p1.Distance(lastPoint) > GlobalCalculationSettings.Instance.GapTolerance)
                        {
                            edges.Add(new BRepBuilderAPI_MakeEdge(p1, lastPoint).Edge());
                        }
                        // The rounding's centre lies Radius to the right of p12, so the arc from
                        // p12 ends at lastPoint on the periphery.
                        if (er.Radius > 0)
                        {
                            circ = new Geom_Circle(new gp_Circ(new gp_Ax2(new gp_Pnt(p12.X() + er.Radius, p12.Y(), z), new gp_Dir(0, 0, 1)), er.Radius));
                            edges.Add(new BRepBuilderAPI_MakeEdge(circ, p12, lastPoint).Edge());
                        }

                        break;
                    case Edge.EdgeType.Facette:

                        EdgeFacette ef = (EdgeFacette)leftEdge;

                        // Only a facet with both a non-zero depth and a non-zero length shifts the
                        // bottom line's start inward by FacetteLength. Otherwise the facet is
                        // treated as absent.
                        if (ef.FacetteDeep != 0 && ef.FacetteLength != 0)
                        {
                            mp = new Point3D(xOffsetLeft + ef.FacetteLength, 0, z);
                        }
                        else
                        {
                            mp = new Point3D(xOffsetLeft, 0, z);
                        }

                        lastPoint = toPnt(mp);
                        p12 = toPnt(ef.Pnt1(mp));
                        p22 = toPnt(ef.Pnt2(mp));
                        p23 = toPnt(ef.Pnt3(mp));
                        p21 = toPnt(ef.Pnt4(mp));
                        p11 = toPnt(ef.Pnt5(mp));
                        if (ef.Undercut.Height > 0)
                        {
                            edges.Add(new BRepBuilderAPI_MakeEdge(p1, p11).Edge());

                            circ = new Geom_Circle(new gp_Circ(new gp_Ax2(new gp_Pnt(p11.X(), p11.Y() - ef.Undercut.Deep, z), new gp_Dir(0, 0, 1)), ef.Undercut.Deep));
                            edges.Add(new BRepBuilderAPI_MakeEdge(circ, p21, p11).Edge());

                            if (!p23.IsEqual(p21, tol))
                            {
                                edges.Add(new BRepBuilderAPI_MakeEdge(p21, p23).Edge());
                            }
                            edges.Add(new BRepBuilderAPI_MakeEdge(p23, p22).Edge());

                            if (ef.Bevel > 0)
                            {
                                edges.Add(new BRepBuilderAPI_MakeEdge(p22, p12).Edge());
                            }
                        }
                        else if (_grindingWheel.Angle < 0 && ef.Bevel > 0)
                        {
                            edges.Add(new BRepBuilderAPI_MakeEdge(p1, p22).Edge());
                            edges.Add(new BRepBuilderAPI_MakeEdge(p22, p12).Edge());
                        }
                        else if (ef.FacetteDeep > 0)
                        {
                            edges.Add(new BRepBuilderAPI_MakeEdge(p1, p12).Edge());
                        }
                        else
                        {
                            edges.Add(new BRepBuilderAPI_MakeEdge(p1, lastPoint).Edge());
                        }
                        // The chamfer edge p12→lastPoint exists under the same both-non-zero rule
                        // used for mp above.
                        if (ef.FacetteLength != 0 && ef.FacetteDeep != 0)
                        {
                            edges.Add(new BRepBuilderAPI_MakeEdge(p12, lastPoint).Edge());
                        }
                        break;
                }

                // profil right
                iniPoint = lastPoint;


                //rechts
                type = rightEdge.Type;
                // Right profile: it continues from iniPoint along the bottom line to the right
                // edge's reference point, then climbs back to p2 on the axis.
                switch (type)
                {
                    case Edge.EdgeType.Corner:
                        EdgeCorner ec = (EdgeCorner)rightEdge;

                        // The right corner sits at yOffset. After the later translation for
                        // positive tilts, this point lands on x = 0.
                        mp = new Point3D(yOffset, 0, z);
                        lastPoint = toPnt(mp);
                        p12 = toPnt(ec.Pnt1(mp));
                        p22 = toPnt(ec.Pnt2(mp));
                        p23 = toPnt(ec.Pnt3(mp));
                        p21 = toPnt(ec.Pnt4(mp));

                        // The bottom line of the periphery, from the end of the left profile to
                        // the start of the right one.
                        edges.Add(new BRepBuilderAPI_MakeEdge(iniPoint, lastPoint).Edge());
                        if (rightEdge.Bevel > 0)
                        {
                            if (_grindingWheel.Angle > 0 || rightEdge.Undercut.Height > 0)
                            {
                                edges.Add(new BRepBuilderAPI_MakeEdge(lastPoint, p12).Edge());
                            }
                        }
                        if (rightEdge.Undercut.Height > 0)
                        {
                            edges.Add(new BRepBuilderAPI_MakeEdge(p12, p22).Edge());
                            if (!p22.IsEqual(p23, tol))
                            {
                                edges.Add(new BRepBuilderAPI_MakeEdge(p22, p23).Edge());
                            }
                            circ = new Geom_Circle(new gp_Circ(new gp_Ax2(new gp_Pnt(p21.X(), p21.Y() - rightEdge.Undercut.Deep, z), new gp_Dir(0, 0, 1)), rightEdge.Undercut.Deep));

                            edges.Add(new BRepBuilderAPI_MakeEdge(circ, p21, p23).Edge());

                            if (!p21.IsEqual(p23, tol))
                            {
                                edges.Add(new BRepBuilderAPI_MakeEdge(p21, p2).Edge());
                            }

                        }
                        else
                        {
                            // Without an undercut, an untilted corner rises straight from
                            // lastPoint to p2. A tilted one rises from p12, the end of the bevel
                            // added above.
                            if (_grindingWheel.Angle == 0)
                            {
                                edges.Add(new BRepBuilderAPI_MakeEdge(lastPoint, p2).Edge());
                            }
                            else
                            {
                                edges.Add(new BRepBuilderAPI_MakeEdge(p12, p2).Edge());
                            }
                        }
                        break;
                    case Edge.EdgeType.Radius:

                        EdgeRadius er = (EdgeRadius)rightEdge;
                        // The bottom line stops Radius short of the right side, where the rounding
                        // begins.
                        mp = new Point3D(yOffset - er.Radius, 0, z);
                        lastPoint = toPnt(mp);
                        p12 = toPnt(er.Pnt1(mp));
                        p22 = toPnt(er.Pnt2(mp));
                        p23 = toPnt(er.Pnt3(mp));
                        p21 = toPnt(er.Pnt4(mp));
                        p11 = toPnt(er.Pnt5(mp));

                        // If the left and right roundings meet, the bottom line would have zero
                        // length and is skipped.
                        if (iniPoint.Distance(lastPoint) > 1e-12)
                        {
                            edges.Add(new BRepBuilderAPI_MakeEdge(iniPoint, lastPoint).Edge());
                        }

                        if (er.Radius > 0)
                        {
                            // Centre is Radius above lastPoint, so the counter-clockwise arc
                            // climbs from the periphery to p12.
                            circ = new Geom_Circle(new gp_Circ(new gp_Ax2(new gp_Pnt(lastPoint.X(), lastPoint.Y() + er.Radius, z), new gp_Dir(0, 0, 1)), er.Radius));
                            edges.Add(new BRepBuilderAPI_MakeEdge(circ, lastPoint, p12).Edge());
                        }

                        if (rightEdge.Bevel > 0)
                        {
                            if (_grindingWheel.Angle > 0 || rightEdge.Undercut.Height > 0)
                            {
                                edges.Add(new BRepBuilderAPI_MakeEdge(p12, p22).Edge());
                            }
                        }
                        if (rightEdge.Undercut.Height > 0)
                        {
                            edges.Add(new BRepBuilderAPI_MakeEdge(p22, p23).Edge());
                            if (!p23.IsEqual(p21, tol))
                            {
                                edges.Add(new BRepBuilderAPI_MakeEdge(p23, p21).Edge());
                            }
                            circ = new Geom_Circle(new gp_Circ(new gp_Ax2(new gp_Pnt(p11.X(), p11.Y() - rightEdge.Undercut.Deep, z), new gp_Dir(0, 0, 1)), rightEdge.Undercut.Deep));
                            edges.Add(new BRepBuilderAPI_MakeEdge(circ, p11, p21).Edge());
                            edges.Add(new BRepBuilderAPI_MakeEdge(p11, p2).Edge());
                        }
                        else if (_grindingWheel.Angle == 0 && p12.Distance(p2) > GlobalCalculationSettings.Instance.GapTolerance)
                        {
                            edges.Add(new BRepBuilderAPI_MakeEdge(p12, p2).Edge());
                        }
                        else if (_grindingWheel.Angle > 0 && p22.Distance(p2) > GlobalCalculationSettings.Instance.GapTolerance)
                        {
                            edges.Add(new BRepBuilderAPI_MakeEdge(p22, p2).Edge());
                        }
                        break;
                    case Edge.EdgeType.Facette:

                        EdgeFacette ef = (EdgeFacette)rightEdge;

                        // Pnt1 evaluated at the origin gives the facet's horizontal offset, which
                        // is used as the inset from the right side.
                        mp = new Point3D(yOffset - ef.Pnt1(new Point3D()).X, 0, z);
                        lastPoint = toPnt(mp);
                        p12 = toPnt(ef.Pnt1(mp));
                        p22 = toPnt(ef.Pnt2(mp));
                        p23 = toPnt(ef.Pnt3(mp));
                        p21 = toPnt(ef.Pnt4(mp));
                        p11 = toPnt(ef.Pnt5(mp));
                        edges.Add(new BRepBuilderAPI_MakeEdge(iniPoint, lastPoint).Edge());
                        if (ef.FacetteLength != 0 && ef.FacetteDeep != 0)
                        {
                            edges.Add(new BRepBuilderAPI_MakeEdge(lastPoint, p12).Edge());
                        }
                        if (rightEdge.Bevel > 0)
                        {
                            if (_grindingWheel.Angle > 0 || rightEdge.Undercut.Height > 0)
                            {
                                edges.Add(new BRepBuilderAPI_MakeEdge(p12, p22).Edge());
                            }
                        }
                        if (rightEdge.Undercut.Height > 0)
                        {
                            edges.Add(new BRepBuilderAPI_MakeEdge(p22, p23).Edge());
                            if (!p23.IsEqual(p21, tol))
                            {
                                edges.Add(new BRepBuilderAPI_MakeEdge(p23, p21).Edge());
                            }
                            circ = new Geom_Circle(new gp_Circ(new gp_Ax2(new gp_Pnt(p11.X(), p11.Y() - rightEdge.Undercut.Deep, z), new gp_Dir(0, 0, 1)), rightEdge.Undercut.Deep));
                            edges.Add(new BRepBuilderAPI_MakeEdge(circ, p11, p21).Edge());
                            edges.Add(new BRepBuilderAPI_MakeEdge(p11, p2).Edge());
                        }
                        else if (_grindingWheel.Angle > 0)
                        {
                            edges.Add(new BRepBuilderAPI_MakeEdge(p22, p2).Edge());
                        }
                        else
                        {
                            edges.Add(new BRepBuilderAPI_MakeEdge(p12, p2).Edge());
                        }
                        break;
                }

                // The closing edge lies on the axis. It is needed for the revolution and the cut,
                // but would become an inner seam in the mirrored 2D profile.
                if (!for2D)
                {
                    edges.Add(new BRepBuilderAPI_MakeEdge(p2, p1).Edge());
                }
            }

            // Only the original half is counted, so the mirror loop below does not revisit the
            // copies it appends.
            int count = edges.Count;
            gp_Trsf trsf = new gp_Trsf();

            // For negative tilts, the left side xOffsetLeft is moved to x = 0. For positive tilts,
            // the right corner at xWidth − xOffsetRight (≈ 9.21 in the example) is moved to x = 0.
            // Untilted profiles keep the identity transform.
            if (_grindingWheel.Angle < 0)
            {
                trsf.SetTranslation(new gp_Vec(-xOffsetLeft, 0, 0));
            }
            else if (_grindingWheel.Angle > 0)
            {
                trsf.SetTranslation(new gp_Vec(-xWidth + xOffsetRight, 0, 0));
            }

            // 2d profil
            for (int x = 0; x < count; x++)
            {
                // Copies each edge under the shift and replaces it in place, so indices still
                // match the chain order.
                var shape = new BRepBuilderAPI_Transform(edges[x], trsf, true);
                shape.Build();
                edges[x] = TopoDS.TopoDS.ToEdge(shape.Shape());
            }

            // The axis is moved with the same translation so that it still lies on the shifted
            // top line before it is used as the mirror line or, in Get3DShape, as the revolution axis.
            _axis.Transform(trsf);

            if (for2D)
            {
                trsf = new gp_Trsf();
                // In the XY plane, the symmetry about the shifted axis reflects the half profile
                // across the axis line, producing the opposite half of the cross-section.
                trsf.SetMirror(_axis);

                // 2d profil
                for (int x = 0; x < count; x++)
                {

                    var shape = new BRepBuilderAPI_Transform(edges[x], trsf, true);
                    shape.Build();
                    edges.Add(TopoDS.TopoDS.ToEdge(shape.Shape()));
                }
            }

            return edges;
        }



        public override TopoDS_Shape Get3DShape()
        {
            // Uses the closed half profile, which includes the axis edge, and also refreshes _axis
            // before the revolve below.
            List<TopoDS_Shape> edges = GetGeometrieEdges(0, false);

            BRepBuilderAPI_MakeWire w = new BRepBuilderAPI_MakeWire();
            foreach (TopoDS_Edge edge in edges)
            {
                w.Add(edge);
            }

            TopoDS_Wire wi = w.Wire();

            BRepBuilderAPI_MakeFace mkF = new BRepBuilderAPI_MakeFace(wi);

            TopoDS_Face face = mkF.Face();
            // A full turn of the half-profile wire about _axis sweeps the wheel's surface. It is
            // cast to a shell and then closed into a solid.
            BRepPrimAPI_MakeRevol tmp = new BRepPrimAPI_MakeRevol(wi, _axis, Math.PI * 2);

            BRepBuilderAPI_MakeSolid ms = new BRepBuilderAPI_MakeSolid(TopoDS.TopoDS.ToShell(tmp.Shape()));
            return ms.Solid();
        }

        public override TopoDS_Shape Get2DFace(double z = 0)
        {
            // Uses both mirrored halves at height z, which meet at p1 and p2 and form one closed
            // loop.
            List<TopoDS_Shape> edges = GetGeometrieEdges(z, true);

            BRepBuilderAPI_MakeWire w = new BRepBuilderAPI_MakeWire();
            foreach (TopoDS_Edge edge in edges)
            {
                w.Add(edge);
            }

            BRepBuilderAPI_MakeFace mkF;

            // Any failure while building the wire or the face is reported as null instead of being
            // thrown.
            try
            {
                mkF = new BRepBuilderAPI_MakeFace(w.Wire());
            }
            catch
            {
                return null;
            }

            return mkF.Face();
        }

        public List<TopoDS_Shape> GetProfileGrindingWheelEdges(List<GeomAdaptor_Curve> curves, double z)
        {
            // Builds the flat mirrored, fused cut shape (no revolve) and returns only its edges.
            TopoDS_Shape shape = GetProfileGrindingWheel(CurveConverter.GeomAdaptorCurvesToShapes(curves), false, z);
            TopExp_Explorer exp2 = new TopExp_Explorer(shape, TopAbs_ShapeEnum.TopAbs_EDGE);
            List<TopoDS_Shape> edges = new List<TopoDS_Shape>();
            // ExtractEdges appends edges in visiting order and keeps duplicates, which the
            // counting below relies on.
            while (exp2.More())
            {
                ExtractEdges(exp2, edges);
                exp2.Next();
            }
            // The edge where the two mirrored halves meet is shared by both faces, so it is found
            // once for each of them. Both are removed.
            List<TopoDS_Shape> axisEdges = edges.FindAll(e => edges.FindAll(o => o.IsEqual(e)).Count > 1);
            edges.RemoveAll(e => axisEdges.Exists(o => o.IsEqual(e)));
            return edges;
        }

        private void ExtractEdges(TopExp_Explorer exp, List<TopoDS_Shape> edges)
        {
            // At depth above one, a fresh edge explorer over the current sub-shape is run
            // recursively. Otherwise the given explorer is drained and every shape it still yields
            // is added.
            if (exp.Depth() > 1)
            {
                TopExp_Explorer exp2 = new TopExp_Explorer(exp.Current(), TopAbs_ShapeEnum.TopAbs_EDGE);
                ExtractEdges(exp2, edges);
            }
            else
            {
                while (exp.More())
                {
                    edges.Add(exp.Current());
                    exp.Next();
                }
            }
        }

        public TopoDS_Shape GetProfileGrindingWheel(List<TopoDS_Shape> profileShapes, bool makeRevolve = true, double z = 0)
        {

            // Missing input, a failed wire, face or cut, or any exception caught below all result
            // in null.
            if (_grindingWheel != null && profileShapes != null)
            {
                try
                {

                    // Closed half profile at z = 0. Calling it also resets _axis, although the cut
                    // uses the wheel's own RotationAxis instead.
                    List<TopoDS_Shape> edges = GetGeometrieEdges(0, false);
                    Point2D rotaxisP1, rotaxisP2;
                    _grindingWheel.RotationAxis(out rotaxisP1, out rotaxisP2);


                    // The second axis point is used as a direction vector. A zero vector cannot
                    // form a gp_Dir, and the resulting exception ends in null.
                    gp_Lin gpline = new gp_Lin(new gp_Pnt(rotaxisP1.X, rotaxisP1.Y, 0), new gp_Dir(rotaxisP2.X, rotaxisP2.Y, 0));

                    TopoDS_Wire w = TopoDSToolCollection.MakeWire(edges);
                    if (w != null)
                    {
                        TopoDS_Face face = new BRepBuilderAPI_MakeFace(w).Face();
                        // The profile curves are ordered into one open chain, so start and end are
                        // its two free ends. An empty list throws here and ends in null.
                        SortCurves sortCurves = new SortCurves(CurveConverter.ShapesToGeomAdaptorCurves(profileShapes), TypeOfContour.Open);
                        List<TopoDS_Shape> profileBuild = new List<TopoDS_Shape>();
                        gp_Pnt start = sortCurves.SortedGeomAdaptorCurves[0].Value(sortCurves.SortedGeomAdaptorCurves[0].FirstParameter());
                        gp_Pnt end = sortCurves.SortedGeomAdaptorCurves[sortCurves.SortedGeomAdaptorCurves.Count - 1].Value(sortCurves.SortedGeomAdaptorCurves[sortCurves.SortedGeomAdaptorCurves.Count - 1].LastParameter());

                        // Closes the profile into a region: 1 unit right of its end, down to y =
                        // -200, across to 1 unit left of its start, up and back to the start, and
                        // then along the sorted curves.
                        profileBuild.Add(new BRepBuilderAPI_MakeEdge(end, new gp_Pnt(end.X() + 1, end.Y(), end.Z())).Edge());
                        end.SetX(end.X() + 1);
                        profileBuild.Add(new BRepBuilderAPI_MakeEdge(end, new gp_Pnt(end.X(), -200, end.Z())).Edge());
                        profileBuild.Add(new BRepBuilderAPI_MakeEdge(new gp_Pnt(end.X(), -200, end.Z()), new gp_Pnt(start.X() - 1, -200, start.Z())).Edge());
                        profileBuild.Add(new BRepBuilderAPI_MakeEdge(new gp_Pnt(start.X() - 1, -200, end.Z()), new gp_Pnt(start.X() - 1, start.Y(), start.Z())).Edge());
                        profileBuild.Add(new BRepBuilderAPI_MakeEdge(new gp_Pnt(start.X() - 1, start.Y(), end.Z()), start).Edge());
                        profileBuild.AddRange(CurveConverter.GeomAdaptorCurvesToShapes(sortCurves.SortedGeomAdaptorCurves));

                        // Region between the profile and y = -200. Cutting the wheel face with it
                        // below removes all wheel material on that side of the profile.
                        TopoDS_Face facetProfile = TopoDSToolCollection.MakeFace(profileBuild);

                        if (facetProfile != null)
                        {
                            BRepAlgoAPI_Cut cutied = new BRepAlgoAPI_Cut(face, facetProfile);
                            cutied.Build();

                            if (cutied.IsDone())
                            {
                                if (makeRevolve)
                                {
                                    // Revolves the cut half face fully about the wheel's rotation
                                    // axis. If the revolve fails, the flat cut face is returned
                                    // instead.
                                    BRepPrimAPI_MakeRevol acylinder = new BRepPrimAPI_MakeRevol(cutied.Shape(), gpline.Position(), true);

                                    if (acylinder.IsDone())
                                    {
                                        return acylinder.Shape();
                                    }
                                    else
                                    {
                                        return cutied.Shape();
                                    }
                                }
                                else
                                {
                                    // Without revolving, the cut half is mirrored about the
                                    // rotation axis and fused with itself into a full 2D
                                    // cross-section. Their shared edge on the axis is what
                                    // GetProfileGrindingWheelEdges later removes.
                                    gp_Trsf trsf = new gp_Trsf();
                                    trsf.SetMirror(gpline.Position());
                                    TopoDS_Shape mirroredShape = new BRepBuilderAPI_Transform(cutied.Shape(), trsf, true).Shape();
                                    TopoDS_Shape fusedShape = new BRepAlgoAPI_Fuse(cutied.Shape(), mirroredShape).Shape();

                                    // The geometry is built at z = 0, so it is moved to the
                                    // requested height only when z differs from 0.
                                    if (z != 0)
                                    {
                                        gp_Trsf trsf1 = new gp_Trsf();
                                        trsf1.SetTranslation(new gp_Pnt(), new gp_Pnt(0, 0, z));
                                        return new BRepBuilderAPI_Transform(fusedShape, trsf1).Shape();
                                    }
                                    else
                                    {
                                        return fusedShape;
                                    }

                                }
                            }
                        }
                    }
                }
                catch
                { }

            }
            // Reached for null inputs, a failed wire, face or cut, and after any caught exception.
            return null;
        }

        #endregion
    }
}
