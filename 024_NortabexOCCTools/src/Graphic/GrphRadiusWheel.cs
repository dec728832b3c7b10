/*
 * Builds the axial section of a grinding wheel with a radius on its rim. The radius centre sits at
 * the origin with the arc at the bottom, and tangent flanks, tilted by the left and right angles,
 * run from the arc up to side faces at x = −radiusPosition and x = width − radiusPosition. The
 * wheel axis lies on y = diameter/2 − radius. GetGeometrieEdges draws one half closed along that
 * axis for 3D, or both halves mirrored across it for 2D, then tilts all edges about Z; Get2DFace
 * and Get3DShape build on that edge list.
 */
using Nortabex.OCCTools.Collections;
using Nortabex.OCCTools.Tools;
using BRepAdaptor;
using BRepBuilderAPI;
using BRepPrimAPI;
using GeomAdaptor;
using gp;
using TopoDS;
using System;
using System.Collections.Generic;

namespace Nortabex.OCCTools.Graphic
{
    public class GrphRadiusWheel:GrphBase
    {
        /// <summary>
        /// The three angle fields hold radians, converted from degrees by the constructor;
        /// _radiusPosition is the distance from the left face to the radius centre.
        /// </summary>
        private double _diameter;
        private double _width;
        private double _angle;
        private double _angleLeft;
        private double _radius;
        private double _angleRight;
        private double _radiusPosition;
        public GrphRadiusWheel(double diameter,double width, double angle, double angleLeft, double radius, double angleRight, double radiusPosition)
        {
            _diameter = diameter;
            _width = width;
            _angle = angle / 180 * Math.PI;
            _angleLeft = angleLeft / 180 * Math.PI;
            _radius = radius;
            _angleRight = angleRight / 180 * Math.PI;
            _radiusPosition = radiusPosition;
        }
        public override List<TopoDS_Shape> GetGeometrieEdges(double z, bool for2D)
        {
            var result = new List<TopoDS_Shape>();
            // Null is returned unless the radius fits between the centre and each face; then a
            // side with a zero flank angle needs the radius to touch that face exactly, and with
            // both angles zero the width must equal twice the radius.
            if(_width>0 && _width >= 2 * _radius && _radiusPosition >= _radius && _width - _radiusPosition >= _radius )
            {
                if(_angleLeft==0 && _angleRight==0 && _width== 2 * _radius || (_angleLeft==0 && _angleRight>0 && _radiusPosition== _radius) || (_angleLeft > 0  && _angleRight==0 && _width- _radiusPosition== _radius)|| (_angleRight>0 && _angleLeft>0 && _radiusPosition>= _radius))
                {
                    // vl and vr point from the centre to the left and right tangent points on the
                    // lower half of the circle.
                    var vl = new gp_Vec(-_radius* Math.Cos(_angleLeft), -_radius* Math.Sin(_angleLeft), 0);
                    var vr = new gp_Vec(_radius* Math.Cos(_angleRight), -_radius*Math.Sin(_angleRight), 0);
                    // lSL is the length along the tangent that carries x from the tangent point to
                    // −_radiusPosition. Example: width 10, radius 2, position 5, both angles 30°:
                    // lSL = (5 − 1.732)/0.5 = 6.536, so p0 = (−5, 4.660).
                    var lSL = (_radiusPosition-_radius* Math.Cos(_angleLeft))/ Math.Sin(_angleLeft);
                    var vSL = _angleLeft>0 ? new gp_Vec(-lSL * Math.Sin(_angleLeft), lSL * Math.Cos(_angleLeft), 0) : new gp_Vec();
                    // lC is the distance from the radius centre to the right face; lSR is the same
                    // construction on that side, giving (5, 4.660) in the example.
                    var lC = _width - _radiusPosition;
                    var lSR = (lC- _radius * Math.Cos(_angleRight)) / Math.Sin(_angleRight);
                    var vSR = new gp_Vec(lSR * Math.Sin(_angleRight), lSR * Math.Cos(_angleRight), 0);
                    // pFL and pFR are the top corners of the side faces on the axis line, at y =
                    // 48 for diameter 100 and radius 2.
                    var pFL = new gp_Pnt(-_radiusPosition, (_diameter/2 -_radius), z);
                    var pFR = new gp_Pnt(lC, (_diameter/2 -_radius), z);
                    var p1=new gp_Pnt(0, 0, z);
                    var p0=p1.Translated(vl).Translated(vSL);
                    // The side line is skipped when the flank already ends at the corner, so no
                    // zero-length edge is made.
                    if(pFL.Distance(p0)>1e-8)
                    {
                        result.Add(new BRepBuilderAPI_MakeEdge(pFL,p0).Edge());
                    }
                    if(_angleLeft>0)
                    {
                        p1 = p1.Translated(vl);
                        result.Add(new BRepBuilderAPI_MakeEdge(p0,p1).Edge());
                    }
                    else
                    {
                        p1=p0.MakeCopy();
                    }
                    p0 = new gp_Pnt(0, 0, z).Translated(vr);
                    if(_radius>0)
                    {
                        // The arc runs counter-clockwise from the left tangent point through (0,
                        // −radius) to the right one.
                        var c = new gp_Circ(new gp_Ax2(new gp_Pnt(0, 0, z), new gp_Dir(0, 0, 1)), _radius);
                        result.Add(new BRepBuilderAPI_MakeEdge(c, p1, p0).Edge());
                    }
                    if (_angleRight > 0)
                    {
                        p1 = new gp_Pnt(0, 0, z).Translated(vr).Translated(vSR);
                        result.Add(new BRepBuilderAPI_MakeEdge(p0, p1).Edge());
                    }
                    else
                    {
                        p1 = p0.MakeCopy();
                    }
                    if (p1.Distance(pFR)>1e-8)
                    {
                        result.Add(new BRepBuilderAPI_MakeEdge(p1, pFR).Edge());
                    }
                    // The 3D half is closed along the axis line so it can be revolved; the 2D
                    // outline gets the mirrored half instead.
                    if (!for2D)
                    {
                        result.Add(new BRepBuilderAPI_MakeEdge(pFR, pFL).Edge());
                    }
                    if(for2D)
                    {
                        // l is read first so only the original edges are mirrored while copies are
                        // appended; both halves meet at pFL and pFR on the mirror axis.
                        var l = result.Count;
                        var mirrorTrsf = new gp_Trsf();
                        mirrorTrsf.SetMirror(new gp_Ax1(new gp_Pnt(0, _diameter / 2 - _radius, z), new gp_Dir(1, 0, 0)));
                        for(var index=0;index<l;index++)
                        {
                            var bRepBuilderAPI_Transform = new BRepBuilderAPI_Transform(result[index], mirrorTrsf,true);
                            bRepBuilderAPI_Transform.Build();
                            result.Add(TopoDS.TopoDS.ToEdge(bRepBuilderAPI_Transform.Shape()));
                        }
                    }
                    // The tilt turns every edge about Z through the radius centre; angles up to
                    // 0.0001 radians are treated as zero.
                    if(Math.Abs(_angle)>0.0001)
                    {
                        var rotationTrsf = new gp_Trsf();
                        rotationTrsf.SetRotation(new gp_Ax1(new gp_Pnt(), new gp_Dir(0, 0, 1)), _angle);
                        var bRepBuilderAPI_Transform = new BRepBuilderAPI_Transform(rotationTrsf);
                        for (var index=0;index<result.Count;index++)
                        {
                            bRepBuilderAPI_Transform.Perform(result[index],true);
                            result[index] = bRepBuilderAPI_Transform.Shape();
                        }
                    }

                    return result;
                }
            }
            return null;
        }

        /// <summary>
        /// A null edge list, or any exception while building the wire or face, gives null.
        /// </summary>
        public override TopoDS_Shape Get2DFace(double z = 0)
        {
            var edges = GetGeometrieEdges(z, true);
            var bRepBuilderAPI_MakeWire = new BRepBuilderAPI_MakeWire();
            if (edges != null)
            {
                foreach (var sh in edges)
                {
                    bRepBuilderAPI_MakeWire.Add(TopoDS.TopoDS.ToEdge(sh));
                }
                try
                {
                    var bRepBuilderAPI_MakeFace = new BRepBuilderAPI_MakeFace(bRepBuilderAPI_MakeWire.Wire());
                    return bRepBuilderAPI_MakeFace.Face();
                }
                catch
                {

                }
            }
            return null;
        }
        public override TopoDS_Shape Get3DShape()
        {
            var edges = GetGeometrieEdges(0, false);
            if (edges != null && edges.Count>0)
            {
                var bRepBuilderAPI_MakeWire = new BRepBuilderAPI_MakeWire();
                foreach (var sh in edges)
                {
                    bRepBuilderAPI_MakeWire.Add(TopoDS.TopoDS.ToEdge(sh));
                }
                var wire = bRepBuilderAPI_MakeWire.Wire();
                var curve = CurveConverter.EdgeToGeomAdaptorCurve(TopoDS.TopoDS.ToEdge(edges[0]));
                // The axis passes through the start of the first edge, which is built at or within
                // 1e-8 of pFL on the axis line, and points along X turned by the tilt.
                var bRepPrimAPI_MakeRevol = new BRepPrimAPI_MakeRevol(wire, new gp_Ax1(curve.Value(curve.FirstParameter()), new gp_Dir(Math.Cos(_angle), Math.Sin(_angle), 0)),2*Math.PI);
                
                // The code casts the full 2π revolution of the closed half to a shell and fills it
                // into a solid.
                return new BRepBuilderAPI_MakeSolid(TopoDS.TopoDS.ToShell(bRepPrimAPI_MakeRevol.Shape())).Solid();
            }
            return null;
        }
    }
}
