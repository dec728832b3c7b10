using Nortabex.Geometry.Common;
using System;
using System.Collections.Generic;
using Nortabex.OCCTools.Collections;
using BRep;
using BRepAdaptor;
using BRepBuilderAPI;
using BRepPrimAPI;
using gp;
using GeomAdaptor;
using TopoDS;
using BRepAlgoAPI;
using Nortabex.Geometry.Core.Classes.Extrema;
using Nortabex.OCCTools.Tools;

namespace Nortabex.OCCTools.Graphic
{
    /// <summary>
    /// This class collects graphical functionality mainly based on the geomAdaptorCurves-list
    /// </summary>
    public static class GrphCollection
    {
        /// <summary>
        /// Translate all TopoDS_Shape to deltaZ
        /// </summary>
        /// <param name="shapes">To translate</param>
        /// <param name="deltaZ">Delta value</param>
        public static List<TopoDS_Shape> TranslateDeltaZ(List<TopoDS_Shape> shapes, double deltaZ)
        {
            var res = new List<TopoDS_Shape>();
            var trsf = new gp_Trsf();
            trsf.SetTranslation(new gp_Vec(0, 0, deltaZ));
            foreach (var shape in shapes)
            {
                var tra = new BRepBuilderAPI_Transform(shape, trsf, true);
                tra.Build();
                res.Add(tra.Shape());
            }
            return res;
        }
        /// <summary>
        /// Make prism-solid from profile
        /// </summary>
        /// <param name="shapes">List constituting the profile</param>
        /// <param name="externalGrinding">if false get recess and row- and radius-wheels , false: flute- or taper-wheels</param>
        /// <param name="widthLeft">with on left hand side of profile</param>
        /// <param name="widthRight">width on right hand side of profile</param>
        public static TopoDS_Shape MakePrismSolid(List<TopoDS_Shape> shapes, bool externalGrinding, double widthLeft, double widthRight)
        {
            // The face is placed at z = -widthLeft and extruded by widthLeft + widthRight, so the
            // solid spans from -widthLeft to +widthRight.
            var mkPrism = new BRepPrimAPI_MakePrism(MakePrismFace(shapes, externalGrinding, -widthLeft), new gp_Vec(0, 0, widthLeft + widthRight),true);
            return mkPrism.Shape();
        }
        /// <summary>
        /// Returns null when the curves do not form a closed contour without gaps or the wire
        /// fails.
        /// </summary>
        public static TopoDS_Shape MakePrismFace(List<TopoDS_Shape> shapes, bool externalGrinding, double deltaZ)
        {
            TopoDS_Shape result = null;
            var lst = CurveConverter.ShapesToGeomAdaptorCurves(TranslateDeltaZ(shapes, deltaZ));
            var sortCurves = new SortCurves(lst, TypeOfContour.Closed);
            lst = sortCurves.SortedGeomAdaptorCurves;
            if(lst.Count>0 && !sortCurves.HasGaps)
            {
                var bRepBuilderAPI_MakeWire = new BRepBuilderAPI_MakeWire();
                foreach (var curve in lst)
                {
                    var bRepBuilderAPI_MakeEdge = new BRepBuilderAPI_MakeEdge(curve.Curve(), curve.FirstParameter(), curve.LastParameter());
                    bRepBuilderAPI_MakeWire.Add(bRepBuilderAPI_MakeEdge.Edge());
                }
                bRepBuilderAPI_MakeWire.Build();
                if (bRepBuilderAPI_MakeWire.IsDone())
                {
                    var bRepBuilderAPI_MakeFace_Profile = new BRepBuilderAPI_MakeFace(bRepBuilderAPI_MakeWire.Wire());
                    var profile = bRepBuilderAPI_MakeFace_Profile.Face();
                    if (!externalGrinding)
                    {
                        var bRepBuilderAPI_MakeWire_Border = new BRepBuilderAPI_MakeWire();
                        // For internal grinding the profile is cut out of a disc whose radius is 5
                        // larger than the farthest profile point from the origin.
                        var limit = new GeomAdaptorToolCollection().GetBiggestPolarRadius(lst) + 5;
                        var c = new gp_Circ(new gp_Ax2(new gp_Pnt(0, 0, deltaZ), new gp_Dir(0, 0, 1)), limit);
                        bRepBuilderAPI_MakeWire_Border.Add(new BRepBuilderAPI_MakeEdge(c).Edge());
                        var bRepAlgoAPI_Cut = new BRepAlgoAPI_Cut(new BRepBuilderAPI_MakeFace(bRepBuilderAPI_MakeWire_Border.Wire()).Face(), profile);
                        bRepAlgoAPI_Cut.Build();
                        if (bRepAlgoAPI_Cut.IsDone())
                        {
                            result = bRepAlgoAPI_Cut.Shape();
                        }
                    }
                    else
                    {
                        result = profile;
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Make revol-solid from profile
        /// </summary>
        /// <param name="shapes"> List constituting the profile</param>
        /// <param name="externalGrinding">if false get recess and row- and radius-wheels , false: flute- or taper-wheels</param>
        /// <param name="contourOnPositiveSide">Shape is on positive (true ) or negative (false) side of y-axis </param>
        public static TopoDS_Shape MakeRevolSolid(List<TopoDS_Shape> shapes, bool externalGrinding, bool contourOnPositiveSide, gp_Pnt rotationCenter)
        {
            var profile = MakeRevolFace(shapes, externalGrinding, contourOnPositiveSide, true, rotationCenter.Y(), 0);
            if(profile!=null)
            {
                try
                {
                    profile = new BRepPrimAPI_MakeRevol(profile,new gp_Ax1(rotationCenter,new gp_Dir(1,0,0)),true).Shape();
                }
                catch(Exception)
                {

                }
            }
            return profile;
        }
        /// <summary>
        /// Make revol-solid from profile
        /// </summary>
        /// <param name="shapes"> List constituting the profile</param>
        /// <param name="externalGrinding">if false get recess and row- and radius-wheels , false: flute- or taper-wheels</param>
        /// <param name="contourOnPositiveSide">Shape is on positive (true ) or negative (false) side of y-axis </param>
        public static TopoDS_Shape MakeRevolSolid(List<TopoDS_Shape> shapes, bool externalGrinding, bool contourOnPositiveSide)
        {
            // Revolves about the X axis through the origin; a null or failed profile falls through
            // the catch and is returned as is.
            var result = MakeRevolFace(shapes, externalGrinding, contourOnPositiveSide, true, 0, 0);
            try
            {
                result = new BRepPrimAPI_MakeRevol(result, new gp_Ax1(new gp_Pnt(), new gp_Dir(1, 0, 0)), true).Shape();
            }
            catch (Exception)
            {
            }
            return result;
        }
        /// <summary>
        /// Make revol-face from profile
        /// </summary>
        /// <param name="shapes"> List constituting the profile</param>
        /// <param name="externalGrinding">if false get recess and row- and radius-wheels , false: flute- or taper-wheels</param>
        /// <param name="contourOnPositiveSide">Shape is on positive (true ) or negative (false) side of y-axis </param>
        /// <param name="singleSide">true: profile on complete wheel, false: only  profile on left-hand side of wheel</param>
        /// <param name="deltaZ">Delta value for Z Position of result</param>
        public static TopoDS_Shape MakeRevolFace(List<TopoDS_Shape> shapes, bool externalGrinding, bool contourOnPositiveSide, bool singleSide, double deltaZ)
        {
            return MakeRevolFace(shapes, externalGrinding, contourOnPositiveSide, singleSide, 0, deltaZ);
        }
        /// <summary>
        /// Make revol-face from profile
        /// </summary>
        /// <param name="shapes">List constituting the profile</param>
        /// <param name="externalGrinding">if false get recess and row- and radius-wheels , false: flute- or taper-wheels</param>
        /// <param name="contourOnPositiveSide">Shape is on positive (true ) or negative (false) side of y-axis </param>
        /// <param name="singleSide">true: profile on complete wheel, false: only  profile on left-hand side of wheel</param>
        /// <param name="rotationY">Y-Value for rotation axis</param>
        /// <param name="deltaZ">Delta value for Z Position of result</param>
        public static TopoDS_Shape MakeRevolFace(List<TopoDS_Shape> shapes, bool externalGrinding, bool contourOnPositiveSide, bool singleSide, double rotationY, double deltaZ)
        {
            var border = new BRepBuilderAPI_MakeWire();
            BRepBuilderAPI_MakeWire symmetryBorder = null;
            //Get geom-adaptor-curves from graphic and flags to correct values for profile.
            var lst = CurveConverter.ShapesToGeomAdaptorCurves(GrphCollection.TranslateDeltaZ(shapes, deltaZ));
            lst = contourOnPositiveSide ? new GeomAdaptorToolCollection().RemoveCurveBelowY(lst, rotationY) : new GeomAdaptorToolCollection().RemoveCurveAboveY(lst, rotationY);
            var sortCurves = new SortCurves(lst, TypeOfContour.Open);
            lst = sortCurves.SortedGeomAdaptorCurves;
            // Vertical end segments are dropped before the ends are taken as pStart and pEnd.
            lst = new GeomAdaptorToolCollection().RemoveVerticalStartEnd(lst);
            if (lst.Count > 0 && !sortCurves.HasGaps)
            {
                //make maximum and minimum limits for profile
                var cornerPoint = new gp_Pnt(0, 0, lst[0].Value(lst[0].FirstParameter()).Z());
                // Orientation is made counter-clockwise around (0,0,z) so that the border edges
                // below join the contour ends in a fixed order.
                lst = new GeomAdaptorToolCollection().SetDirection(lst,cornerPoint, Direction.CounterClockWise);
                var p0 = lst[0];
                gp_Pnt tmpPnt = new gp_Pnt();
                gp_Vec tmpV = new gp_Vec();
                p0.D1(p0.FirstParameter(), ref tmpPnt, ref tmpV);
                // A line that starts vertical gets a 0.001 horizontal lead-in, so its start point
                // moves off the vertical segment.
                if (p0.GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Line && Math.Abs(tmpV.X()) < 1e-10)
                {
                    lst.Insert(0, new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(new gp_Pnt(tmpPnt.X() - 0.001, tmpPnt.Y(), tmpPnt.Z()), tmpPnt).Edge()).Curve());
                }
                p0 = lst[lst.Count - 1];
                p0.D1(p0.LastParameter(), ref tmpPnt, ref tmpV);
                if (p0.GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Line && Math.Abs(tmpV.X()) < 1e-10)
                {
                    lst.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(tmpPnt, new gp_Pnt(tmpPnt.X() + 0.001, tmpPnt.Y(), tmpPnt.Z())).Edge()).Curve());
                }
                var pStart = lst[0].Value(lst[0].FirstParameter());
                var pEnd = lst[lst.Count-1].Value(lst[lst.Count-1].LastParameter());
                foreach (var curve in lst)
                {
                    var bRepBuilderAPI_MakeEdge = new BRepBuilderAPI_MakeEdge(curve.Curve(), curve.FirstParameter(), curve.LastParameter());
                    border.Add(bRepBuilderAPI_MakeEdge.Edge());
                }
                //add missing edges from end and start of contour to borders of grindingwheel
                if (externalGrinding)
                {
                    if(singleSide)
                    {
                        //if grindingwheel is single sided add curves from end of contour to y=0 and z and then from (0,z) to startpoint of contour
                        var point = new gp_Pnt(pEnd.X(), rotationY, deltaZ);
                        // Edges are added only above 1e-8 length, so an end already on the axis
                        // gives no degenerate edge.
                        if(!pEnd.IsEqual(point,1e-8))
                        {
                            border.Add(new BRepBuilderAPI_MakeEdge(pEnd,point).Edge());
                        }
                        var point1 = new gp_Pnt(pStart.X(), rotationY, deltaZ);
                        if(!point.IsEqual(pStart,1e-8))
                        {
                            border.Add(new BRepBuilderAPI_MakeEdge(point, point1).Edge());
                        }
                        if (!point1.IsEqual(pStart,1e-8))
                        {
                            border.Add(new BRepBuilderAPI_MakeEdge(point1, pStart).Edge());
                        }
                    }
                    else
                    {
                        //add curves from end of contour to y=0 and z and then from y-mirror and back to startpoint
                        if (pEnd.Distance(new gp_Pnt(pEnd.X(), 2*rotationY-pEnd.Y(), deltaZ))>1e-8)
                        {
                            border.Add(new BRepBuilderAPI_MakeEdge(pEnd, new gp_Pnt(pEnd.X(), 2 * rotationY - pEnd.Y(), deltaZ)).Edge());
                        }
                        var axRotationY = new gp_Ax1(new gp_Pnt(0, rotationY, pEnd.Z()), new gp_Dir(1, 0, 0));
                        var mirrorTrsf = new gp_Trsf();
                        mirrorTrsf.SetMirror(axRotationY);
                        var iCount = lst.Count;
                        for (var index = iCount - 1; index >= 0; index--)
                        {
                            var shape = new BRepBuilderAPI_MakeEdge(lst[index].Curve(), lst[index].FirstParameter(), lst[index].LastParameter()).Shape();
                            border.Add(TopoDS.TopoDS.ToEdge(new BRepBuilderAPI_Transform(shape.MakeCopy(), mirrorTrsf).Shape()));
                        }
                        if (pStart.Distance(new gp_Pnt(pStart.X(), 2 * rotationY - pStart.Y(), deltaZ)) > 1e-8)
                        {
                            border.Add(new BRepBuilderAPI_MakeEdge(new gp_Pnt(pStart.X(), 2 * rotationY - pStart.Y(), deltaZ), pStart).Edge());
                        }
                    }
                }
                else
                {
                    //get borders on bottom,left and right side to make a solid part
                    var yMaxMin = new GeomAdaptorToolCollection().GetYMaxMinPoint(lst);
                    // For internal grinding the base is closed 5 below the lowest contour point;
                    // these edges also go into lst so the mirrored copy has them.
                    var offset = 5;
                    var edge = new BRepBuilderAPI_MakeEdge(pEnd, new gp_Pnt(pEnd.X(), yMaxMin.Minimum.Y - offset, pEnd.Z())).Edge();
                    lst.Add(new BRepAdaptor_Curve(edge).Curve());
                    border.Add(edge);
                    edge = new BRepBuilderAPI_MakeEdge(new gp_Pnt(pEnd.X(), yMaxMin.Minimum.Y - offset, pEnd.Z()), new gp_Pnt(pStart.X(), yMaxMin.Minimum.Y - offset, pStart.Z())).Edge();
                    lst.Add(new BRepAdaptor_Curve(edge).Curve());
                    border.Add(edge);
                    edge = new BRepBuilderAPI_MakeEdge(new gp_Pnt(pStart.X(), yMaxMin.Minimum.Y - offset, pStart.Z()), pStart).Edge();
                    lst.Add(new BRepAdaptor_Curve(edge).Curve());
                    border.Add(edge);
                    // The mirror image becomes a second separate face, and both are returned as
                    // one compound.
                    if (!singleSide)
                    {
                        symmetryBorder = new BRepBuilderAPI_MakeWire();
                        var axRotationY = new gp_Ax1(new gp_Pnt(0, rotationY, pEnd.Z()), new gp_Dir(1, 0, 0));
                        var mirrorTrsf = new gp_Trsf();
                        mirrorTrsf.SetMirror(axRotationY);
                        var iCount = lst.Count;
                        for(var index=0;index<iCount;index++)
                        {
                            var shape = new BRepBuilderAPI_MakeEdge(lst[index].Curve(), lst[index].FirstParameter(), lst[index].LastParameter()).Shape();
                            symmetryBorder.Add(TopoDS.TopoDS.ToEdge(new BRepBuilderAPI_Transform(shape.MakeCopy(), mirrorTrsf).Shape()));
                        }

                    }

                }
            }
            // Build runs even when the contour was rejected; then the wire fails and null is
            // returned.
            border.Build();
            if (border.IsDone())
            {
                var face = new BRepBuilderAPI_MakeFace(border.Wire()).Face();
                if(symmetryBorder==null)
                {
                    return face;
                }
                else
                {
                    symmetryBorder.Build();
                    if (symmetryBorder.IsDone())
                    {
                        var backFace = new BRepBuilderAPI_MakeFace(symmetryBorder.Wire()).Face();
                        return TopoDSToolCollection.MakeCompound(new List<TopoDS_Shape>() {face, backFace });
                    }
                }
            }
            return null;
        }
    }
}
