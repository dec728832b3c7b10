/*
 * Builds the planar outline of a single-point dresser. A tip arc of Radius is centred at the
 * origin, two tangent flanks open downward by the included angle AngleFront, and vertical shanks
 * at x = ±Width/2 run a fixed 50 units below the flank ends. GetGeometrieEdges closes the outline
 * along the bottom for 2D and then tilts it by Angle about Z; both face methods wire that outline
 * into a planar face.
 */
using Nortabex.OCCTools.Collections;
using Nortabex.OCCTools.Tools;
using BRepBuilderAPI;
using BRepPrimAPI;
using gp;
using GeomAdaptor;
using TopoDS;
using System;
using System.Collections.Generic;

namespace Nortabex.OCCTools.Graphic
{
    public class GrphSingleDresser:GrphBase
    {
        /// <summary>
        /// AngleFront and Angle hold radians, converted from degrees by the constructor.
        /// </summary>
        public double Radius { get; }
        public double AngleFront { get; private set; }
        public double Angle { get; }
        public double Width { get;}
        public GrphSingleDresser( double radius, double angleFront, double angle, double width) 
        {
            Radius = radius;
            AngleFront = angleFront / 180 * Math.PI;
            Angle = angle / 180 * Math.PI;
            Width = width;
        }
        public override List<TopoDS_Shape> GetGeometrieEdges(double z, bool for2D)
        {
            var result = new List<TopoDS_Shape>();
            if (Width>0)
            {
                // Null unless a positive flank angle comes with a width of at least the tip
                // diameter, or a zero angle comes with a width equal to it.
                if (Width >= 2 * Radius && AngleFront>0 || (AngleFront==0 && 2*Radius== Width) )
                {
                    var eps = 1e-8;
                    gp_Pnt pt;
                    gp_Pnt pMid = new gp_Pnt();
                    gp_Pnt pLast = new gp_Pnt();
                    gp_Pnt pFirst = new gp_Pnt();
                    gp_Circ c;
                    var l1 = 50;
                    // offset is the half-width at y = Radius of the flanks extended past the arc,
                    // so each flank drops l0 over a run of l2 = Width/2 − offset. Example: radius
                    // 1, 60°, width 10 gives offset 0.577, l0 7.660 and flank ends at (±5,
                    // −6.660).
                    var offset = AngleFront/2>0 ? Radius * Math.Tan((Math.PI / 2 - AngleFront / 2) / 2):Radius;

                    // With a zero angle diff is zero, so l0 and l2 are zero.
                    var diff = Width - 2 * offset;
                    var tan = Math.Abs(Math.Tan(Math.PI / 2 - AngleFront / 2));
                    var l0 = diff / (2 / tan);
                    var l2 = l0 / tan;
                    if(Width== Radius)
                    {
                        AngleFront = 0;
                        offset = Radius;
                    }
                    pt = new gp_Pnt(-offset - l2, Radius - (l0 + l1), z);
                    pFirst = pt.MakeCopy();
                    pMid = new gp_Pnt(-offset - l2, Radius-l0, z);
                    // With a zero angle this edge is skipped, and the next edge, from the shank
                    // bottom to (−Radius, 0), forms the whole shank.
                    if(AngleFront>0)
                    {
                        result.Add(new BRepBuilderAPI_MakeEdge(pt, pMid).Edge());
                    }
                    else
                    {
                        pMid = pt;
                    }
                    // A tip radius below eps gives a sharp point where the flanks meet instead of
                    // an arc.
                    if(Radius<eps)
                    {
                        pt = new gp_Pnt(-offset, Radius, z);
                        result.Add(new BRepBuilderAPI_MakeEdge(pMid, pt).Edge());
                    }
                    else
                    {
                        // The tangent points sit at AngleFront/2 above horizontal, and the arc is
                        // built from the right point to the left one over (0, Radius).
                        pt = new gp_Pnt(-Radius * Math.Cos(AngleFront / 2), Radius * Math.Sin(AngleFront / 2), z);
                        result.Add(new BRepBuilderAPI_MakeEdge(pMid, pt).Edge());
                        pMid = pt.MakeCopy();
                        pt = new gp_Pnt(Radius * Math.Cos(AngleFront / 2), Radius * Math.Sin(AngleFront / 2), z);
                        c = new gp_Circ(new gp_Ax2(new gp_Pnt(0, 0, z), new gp_Dir(0, 0, 1)), Radius);
                        result.Add(new BRepBuilderAPI_MakeEdge(c, pt, pMid).Edge());
                    }
                    pMid = new gp_Pnt(offset + l2, Radius -l0, z);
                    if(AngleFront>0)
                    {
                        result.Add(new BRepBuilderAPI_MakeEdge(pt, pMid).Edge());
                    }
                    else
                    {
                        pMid = pt;
                    }
                    pt = new gp_Pnt(offset + l2, Radius - (l0 + l1), z);
                    result.Add(new BRepBuilderAPI_MakeEdge(pMid, pt).Edge());
                    pLast = pt.MakeCopy();
                    // The bottom closing line is added only for 2D, which gives the face methods a
                    // closed loop.
                    if (for2D)
                    {
                        result.Add(new BRepBuilderAPI_MakeEdge(pLast, pFirst).Edge());
                    }

                    // Angles up to 0.0001 radians count as no tilt; otherwise every edge turns
                    // about Z through the arc centre.
                    if(Math.Abs(Angle)>0.0001)
                    {
                        var rotationTrsf = new gp_Trsf();
                        rotationTrsf.SetRotation(new gp_Ax1(new gp_Pnt(), new gp_Dir(0, 0, 1)), Angle);
                        var bRepBuilderAPI_Transform = new BRepBuilderAPI_Transform(rotationTrsf);
                        for (var index = 0; index < result.Count; index++)
                        {
                            bRepBuilderAPI_Transform.Perform(result[index], true);
                            result[index] = bRepBuilderAPI_Transform.Shape();
                        }
                    }


                    return result;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the same planar face as Get2DFace, not a solid.
        /// </summary>
        public override TopoDS_Shape Get3DShape()
        {
            return Get2DFace();
        }

        /// <summary>
        /// A null edge list, or any exception while building the wire or face, gives null.
        /// </summary>
        public override TopoDS_Shape Get2DFace(double z = 0)
        {
            var edges = GetGeometrieEdges(z, true);
            var bRepBuilderAPI_MakeWire = new BRepBuilderAPI_MakeWire();
            if(edges!=null)
            {
                foreach(var sh in edges)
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
    }
}
