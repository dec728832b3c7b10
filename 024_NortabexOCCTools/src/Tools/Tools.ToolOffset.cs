/*
 * Turns a chain of planar curves into an offset contour, with extra curves at corners and a
 * sampled point and normal list along the result. Each curve is offset on its own in parallel.
 * Walking the chain, each pair of neighbours is then joined in one of two ways. Two lines meeting
 * at a small angle are trimmed to a shared point. Any other pair gets connecting curves from
 * GetOffsetCurvesForCorner, where LiftValue sets the mix of arc and straight extension. The result
 * is cached until Offset, LiftValue or RawContour is set, and reading any of the three output
 * properties builds it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BRepAdaptor;
using BRepBuilderAPI;
using Geom;
using GeomAbs;
using GeomAdaptor;
using gp;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Interfaces;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Tools.Dividing;
using Nortabex.OCCTools.Collections;
using TopoDS;

namespace Nortabex.OCCTools.Tools
{
    public class ToolOffset
    {
        /// <summary>
        /// Source curves in contour order; each curve's end is assumed to meet the next curve's
        /// start.
        /// </summary>
        List<GeomAdaptor_Curve> _rawContour;
        List<GeomAdaptor_Curve> _offsetContour;
        double _offset;
        double _liftValue;
        TypeOfContour _typeOfContour;
        List<gp_Pnt> _offsetPoints;
        /// <summary>
        /// Normals sampled alongside _offsetPoints, one per point.
        /// </summary>
        List<gp_Vec> _offsetNormals;
        /// <summary>
        /// Largest element length passed to every Divide call when sampling the offset curves.
        /// </summary>
        double _maxElementLength = 0.25;
        public CalculationSettings Settings { get; set; }
        readonly GeomAdaptorToolCollection _geomAdaptorToolCollection = new GeomAdaptorToolCollection();

        public ToolOffset(List<GeomAdaptor_Curve> rawContour, double offset, double liftValue, TypeOfContour type)
        {
            Settings = new CalculationSettings();
            _rawContour = rawContour;
            _offset = offset;
            _liftValue = liftValue;
            _typeOfContour = type;
        }

        public double Offset
        {
            get { return _offset; }
            set
            {
                // Clearing the cache makes the next read of OffsetContour, OffsetPoints or
                // OffsetNormals rebuild everything.
                _offset = value;
                _offsetContour = null;
            }
        }

        public double LiftValue
        {
            get { return _liftValue; }
            set
            {
                // Clamped to 0..1, so 1.4 is stored as 1 and -0.2 as 0. At 0 a corner gets a full
                // arc; at 1 it gets two straight pieces reaching the tangent-line intersection.
                _liftValue = value;
                if (_liftValue < 0)
                {
                    _liftValue = 0;
                }
                if (_liftValue > 1)
                {
                    _liftValue = 1;
                }
                _offsetContour = null;
            }
        }

        public TypeOfContour Type
        {
            get { return _typeOfContour; }
            set { _typeOfContour = value; }
        }

        public List<GeomAdaptor_Curve> RawContour
        {
            get { return _rawContour; }
            set
            {
                _rawContour = value;
                _offsetContour = null;
            }
        }

        /// <summary>
        /// Builds the contour on first read, or after a setter cleared it.
        /// </summary>
        public List<GeomAdaptor_Curve> OffsetContour
        {
            get
            {
                if (_offsetContour == null)
                {
                    MakeOffsetContour();
                }
                return _offsetContour;
            }
        }

        public List<gp_Pnt> OffsetPoints
        {
            get
            {
                if (_offsetContour == null)
                {
                    MakeOffsetContour();
                }
                return _offsetPoints;
            }
        }

        public List<gp_Vec> OffsetNormals
        {
            get
            {
                if (_offsetContour == null)
                {
                    MakeOffsetContour();
                }
                return _offsetNormals;
            }
        }

        public double MaximumElementLength
        {
            get { return _maxElementLength; }
            set { _maxElementLength = value; }
        }

        /// <summary>
        /// For each curve in OffsetContour, the index of the raw curve it came from, or -1 for a
        /// corner curve inserted between raw curves.
        /// </summary>
        public List<int> CorrespondingIndex { get; protected set; }

        /// <summary>
        /// Fills _offsetContour, CorrespondingIndex, _offsetPoints and _offsetNormals.
        /// pointBuffer[k] holds samples of the offset of raw curve k. tmpPointBuffer[k] holds
        /// samples of the corner curves after raw curve k, where the last slot is the closing
        /// corner.
        /// </summary>
        void MakeOffsetContour()
        {
            _offsetContour = new List<GeomAdaptor_Curve>();
            CorrespondingIndex = new List<int>();
            List<GeomAdaptor_Curve> tmpOffsetContour;
            GeomAdaptor_Curve tmpCurve;
            TopoDS_Edge tmpEdge;
            gp_Vec tmpVector2;
            gp_Vec tmpVector = new gp_Vec();
            gp_Pnt tmpPoint;
            bool flag = false;
            bool FlagArcLastFirstPoint = false;
            // The list is pre-sized so each parallel iteration writes only its own slot; the loops
            // below read the slots in order afterwards.
            var tmpOffsetCurve = Enumerable.ToList(new GeomAdaptor_Curve[_rawContour.Count]);
            OffsetCurve tmpOC = new OffsetCurve(_offset, new gp_Vec(Settings.Plane.Axis().Direction()));

            Parallel.For(0, _rawContour.Count, i => { tmpOffsetCurve[i] = tmpOC.GetOffsetCurve(_rawContour[i]); });

            _offsetContour.Add(tmpOffsetCurve[0]);
            CorrespondingIndex.Add(0);

            List<List<IPoint>> pointBuffer = new List<List<IPoint>>();
            List<List<IVector>> normalBuffer = new List<List<IVector>>();
            List<List<IPoint>> tmpPointBuffer = new List<List<IPoint>>();
            List<List<IVector>> tmpNormalBuffer = new List<List<IVector>>();
            pointBuffer.Add(new List<IPoint>());
            normalBuffer.Add(new List<IVector>());


            // Sampling is redone whenever a curve is trimmed below, so the buffers always match
            // the final curve.
            Divide div = new Divide(CurveFactory.NewCurve(tmpOffsetCurve[0]), Settings.MaximumSegmentHeight, _maxElementLength, true);
            pointBuffer[0] = div.Points;
            normalBuffer[0] = div.Normals;

            // For an outer contour that closes with two lines meeting at a small angle, the first
            // offset line is moved to start at a shared corner point. The last offset line is
            // trimmed to the same point at the end of the loop.
            if (_typeOfContour == TypeOfContour.Outer &&
                _rawContour[0].GetCurveType() == GeomAbs_CurveType.GeomAbs_Line &&
                _rawContour[_rawContour.Count - 1].GetCurveType() == GeomAbs_CurveType.GeomAbs_Line &&
                Math.Abs(_rawContour[_rawContour.Count - 1].CornerAngleAt(_rawContour[0])) <= Settings.BoundaryAngleInnerCorner)
            {
                FlagArcLastFirstPoint = true;
                // tmpVector is kept for the closing step. The shared point is the raw start moved
                // by _offset along the corner tangent turned by -90 degrees about the plane axis.
                tmpVector = _rawContour[_rawContour.Count - 1].GetCornerTangent(_rawContour[0]).Rotated(Settings.Plane.Axis(), -Math.PI / 2.0).Normalized();
                tmpPoint = translatePoint(_rawContour[0].Value(_rawContour[0].FirstParameter()), tmpVector);
                tmpCurve = _offsetContour[0];
                tmpEdge = new BRepBuilderAPI_MakeEdge(tmpPoint, tmpCurve.Value(tmpCurve.LastParameter())).Edge();
                _offsetContour[0] = new BRepAdaptor_Curve(tmpEdge).Curve();


                div = new Divide(CurveFactory.NewCurve(_offsetContour[0]), Settings.MaximumSegmentHeight, _maxElementLength, true);
                pointBuffer[0] = div.Points;
                normalBuffer[0] = div.Normals;
            }
            for (int i = 1; i < _rawContour.Count; i++)
            {
                _offsetContour.Add(tmpOffsetCurve[i]);
                CorrespondingIndex.Add(i);
                pointBuffer.Add(new List<IPoint>());
                normalBuffer.Add(new List<IVector>());
                tmpPointBuffer.Add(new List<IPoint>());
                tmpNormalBuffer.Add(new List<IVector>());

                flag = false;
                // Two lines meeting at a small angle are joined by trimming both offsets to one
                // shared point instead of adding corner curves.
                if (_rawContour[i - 1].GetCurveType() == GeomAbs_CurveType.GeomAbs_Line && _rawContour[i].GetCurveType() == GeomAbs_CurveType.GeomAbs_Line &&
                    Math.Abs(_rawContour[i - 1].CornerAngleAt(_rawContour[i])) <= Settings.BoundaryAngleInnerCorner)
                {
                    flag = true;
                    tmpVector2 = _rawContour[i - 1].GetCornerTangent(_rawContour[i]).Rotated(Settings.Plane.Axis(), -Math.PI / 2.0).Normalized();
                    tmpPoint = translatePoint(_rawContour[i - 1].Value(_rawContour[i - 1].LastParameter()), tmpVector2);
                    // The previous offset curve is at Count - 2 because corner curves are always
                    // inserted before the last element, never after it.
                    tmpCurve = _offsetContour[_offsetContour.Count - 2];
                    tmpEdge = new BRepBuilderAPI_MakeEdge(tmpCurve.Value(tmpCurve.FirstParameter()), tmpPoint).Edge();
                    _offsetContour[_offsetContour.Count - 2] =
                        new BRepAdaptor_Curve(tmpEdge).Curve();
                    div = new Divide(CurveFactory.NewCurve(_offsetContour[_offsetContour.Count - 2]), Settings.MaximumSegmentHeight, _maxElementLength, true);
                    pointBuffer[i - 1] = div.Points;
                    normalBuffer[i - 1] = div.Normals;

                    var c = _offsetContour[_offsetContour.Count - 1];
                    tmpEdge = new BRepBuilderAPI_MakeEdge(tmpPoint, c.Value(c.LastParameter())).Edge();
                    _offsetContour[_offsetContour.Count - 1] = new BRepAdaptor_Curve(tmpEdge).Curve();
                    div = new Divide(CurveFactory.NewCurve(_offsetContour[_offsetContour.Count - 1]), Settings.MaximumSegmentHeight, _maxElementLength, true);
                    pointBuffer[i] = div.Points;
                    normalBuffer[i] = div.Normals;
                }
                if (!flag)
                {
                    // Null means no corner curves are needed: the corner is nearly smooth, or it
                    // lies on the side where the offsets overlap. An empty list can also come
                    // back.
                    tmpOffsetContour = GetOffsetCurvesForCorner(_rawContour[i - 1], _rawContour[i]);
                    if (tmpOffsetContour != null)
                    {
                        // Inserting before the last element places the corner curves between the
                        // previous offset curve and the one just added. The -1 entries keep
                        // CorrespondingIndex aligned.
                        _offsetContour.InsertRange(_offsetContour.Count - 1, tmpOffsetContour);
                        for (int j = 0; j < tmpOffsetContour.Count; j++)
                        {
                            CorrespondingIndex.Insert(CorrespondingIndex.Count - 1, -1);
                        }

                        // All corner curves are sampled together as one curve, so their points
                        // form one continuous run.
                        div = new Divide(tmpOffsetContour.ToICurve(), Settings.MaximumSegmentHeight, _maxElementLength, true);
                        tmpPointBuffer[i - 1] = div.Points;
                        tmpNormalBuffer[i - 1] = div.Normals;

                    }

                    div = new Divide(CurveFactory.NewCurve(tmpOffsetCurve[i]), Settings.MaximumSegmentHeight, _maxElementLength, true);
                    pointBuffer[i] = div.Points;
                    normalBuffer[i] = div.Normals;
                }
                // Last element of a flagged closing corner: its end is moved to the shared point
                // made from tmpVector.
                if (i == _rawContour.Count - 1 & FlagArcLastFirstPoint)
                {
                    tmpPoint = translatePoint(_rawContour[i].Value(_rawContour[i].LastParameter()), tmpVector);
                    tmpCurve = _offsetContour[_offsetContour.Count - 1];
                    tmpEdge = new BRepBuilderAPI_MakeEdge(tmpCurve.Value(tmpCurve.FirstParameter()), tmpPoint).Edge();
                    _offsetContour[_offsetContour.Count - 1] = new BRepAdaptor_Curve(tmpEdge).Curve();
                    div = new Divide(CurveFactory.NewCurve(_offsetContour[_offsetContour.Count - 1]), Settings.MaximumSegmentHeight, _maxElementLength, true);
                    pointBuffer[i] = div.Points;
                    normalBuffer[i] = div.Normals;
                }
            }
            // This slot makes tmpPointBuffer one longer than the loop filled, matching
            // pointBuffer, and it receives the closing corner.
            tmpPointBuffer.Add(new List<IPoint>());
            tmpNormalBuffer.Add(new List<IVector>());


            if (_typeOfContour == TypeOfContour.Outer)
            {
                
                if (!FlagArcLastFirstPoint) //Letzter Punkt des letzten Teils kommt zu erste Punkt des ersten Teils
                {
                    // The closing corner goes at the end of the contour because its curves run
                    // from the last raw curve's end toward the first curve's start.
                    tmpOffsetContour = GetOffsetCurvesForCorner(_rawContour[_rawContour.Count - 1], _rawContour[0]);
                    if (tmpOffsetContour != null)
                    {
                        _offsetContour.AddRange(tmpOffsetContour);
                        for (int i = 0; i < tmpOffsetContour.Count; i++)
                        {
                            CorrespondingIndex.Add(-1);

                        }

                        div = new Divide(tmpOffsetContour.ToICurve(), Settings.MaximumSegmentHeight, _maxElementLength, true);
                        tmpPointBuffer[tmpPointBuffer.Count - 1] = div.Points;
                        tmpNormalBuffer[tmpNormalBuffer.Count - 1] = div.Normals;

                    }
                }
            }

            // CorrespondingIndex is passed with the contour so the same helper call handles both
            // lists.
            _geomAdaptorToolCollection.DeleteElementsWithLengthZero(_offsetContour, CorrespondingIndex);

            _offsetPoints = new List<gp_Pnt>();
            _offsetNormals = new List<gp_Vec>();
            // For 5 points, then 3 corner points, then a last segment of 4: step 0 gives 5,
            // dropping one gives 4, adding the corner gives 7, dropping one gives 6, and step 1
            // gives 10.
            for (int i = 0; i < pointBuffer.Count; i++)
            {
                _offsetPoints.AddRange(pointBuffer[i].Select(p => ((Point)p).GpPoint).ToList());
                _offsetNormals.AddRange(normalBuffer[i].Select(v => ((Vector)v).GpVector).ToList());
                if (tmpPointBuffer[i].Count > 0 && _offsetPoints.Count > 0)
                {
                    // The segment's final point is dropped because the corner samples start at
                    // that same point.
                    _offsetPoints.RemoveAt(_offsetPoints.Count - 1);
                    _offsetNormals.RemoveAt(_offsetNormals.Count - 1);
                    _offsetPoints.AddRange(tmpPointBuffer[i].Select(p => ((Point)p).GpPoint).ToList());
                    _offsetNormals.AddRange(tmpNormalBuffer[i].Select(v => ((Vector)v).GpVector).ToList());
                }
                // The last point of every segment but the last is removed. This stops the next
                // segment's start from being duplicated.
                if (i != pointBuffer.Count - 1 && _offsetPoints.Count > 0)
                {
                    _offsetPoints.RemoveAt(_offsetPoints.Count - 1);
                    _offsetNormals.RemoveAt(_offsetNormals.Count - 1);
                }
            }
        }

        #region private methods

        /// <summary>
        /// Changes the passed point in place and returns it. The point moves by _offset times the
        /// vector, so a unit vector gives a shift of exactly _offset.
        /// </summary>
        gp_Pnt translatePoint(gp_Pnt point, gp_Vec direction)
        {
            point.SetX(point.X() + _offset * direction.X());
            point.SetY(point.Y() + _offset * direction.Y());
            point.SetZ(point.Z() + _offset * direction.Z());
            return point;
        }

        /// <summary>
        /// Builds connecting curves for the outer side of the corner where Curve1 ends and Curve2
        /// starts. The two offset tangent lines are intersected. Then a line, an arc and a line are
        /// made, whose sizes are scaled by _liftValue between a full arc round the raw corner and
        /// the sharp tangent intersection.
        /// </summary>
        List<GeomAdaptor_Curve> GetOffsetCurvesForCorner(GeomAdaptor_Curve Curve1, GeomAdaptor_Curve Curve2)
        {
            List<GeomAdaptor_Curve> adaptorCurve = new List<GeomAdaptor_Curve>();
            gp_Pnt p1 = new gp_Pnt();
            gp_Pnt p2 = new gp_Pnt();
            gp_Pnt P0 = new gp_Pnt();
            gp_Pnt P1 = new gp_Pnt();
            gp_Pnt P2 = new gp_Pnt();
            gp_Pnt p3 = new gp_Pnt();
            gp_Pnt c = new gp_Pnt();
            gp_Vec v = new gp_Vec();
            double L0 = double.NaN;
            double L1 = double.NaN;
            double L2 = double.NaN;
            gp_Vec tmpVec1 = new gp_Vec();
            gp_Vec tmpVec2 = new gp_Vec();
            gp_Vec tmpvec3 = new gp_Vec();
            gp_Vec tmpVec4 = new gp_Vec();
            gp_Ax1 axis = Settings.Plane.Axis();
            Curve1.D1(Curve1.LastParameter(), ref p1, ref tmpVec1);
            // p1 is overwritten with Curve2's start point, and that point is used as the raw
            // corner from here on.
            Curve2.D1(Curve2.FirstParameter(), ref p1, ref tmpvec3);
            var corneranlge = tmpVec1.AngleWithRef(tmpvec3, new gp_Vec(axis.Direction()));
            // Corners within BoundaryAngleInnerCorner of straight count as smooth and get no
            // connecting curves.
            if (Math.Abs(tmpVec1.AngleWithRef(tmpvec3, new gp_Vec(axis.Direction()))) <= Settings.BoundaryAngleInnerCorner)
            {
                return null;
            }
            // The corner sign must match the offset sign. The other case is the inner side, where
            // the offset curves already cross, so it returns null.
            if (!(_offset > 0 && corneranlge > Settings.BoundaryAngleInnerCorner ||
                  _offset < 0 && corneranlge < -Settings.BoundaryAngleInnerCorner))
            {
                return null;
            }

            tmpVec2 = tmpVec1.Rotated(axis, -Math.PI / 2.0);
            tmpVec4 = tmpvec3.Rotated(axis, -Math.PI / 2.0);
            tmpVec1.Normalize();
            tmpvec3.Normalize();
            tmpVec2.Normalize();
            tmpVec4.Normalize();
            gpToolCollection gpTool = new gpToolCollection();
            // P1 is the end of Curve1's offset and P0 the start of Curve2's offset. Copies are
            // kept as fixed ends for the straight pieces.
            P1 = gpTool.TranslatePnt(p1, tmpVec2, _offset, true);
            P2 = P1.MakeCopy();
            P0 = gpTool.TranslatePnt(p1, tmpVec4, _offset, true);
            p3 = P0.MakeCopy();
            gp_Lin lin1 = new gp_Lin(P2, new gp_Dir(tmpVec1));
            gp_Lin lin2 = new gp_Lin(P0, new gp_Dir(tmpvec3));

            var intersectionList =
                    new Intersection(new GeomAdaptor_Curve(new Geom_Line(lin1)), new GeomAdaptor_Curve(new Geom_Line(lin2)), false, 1e-7, 1.7453292519943298e-6, 1e-8)
                    .IntersectionPoints;
            // Parallel or missing tangent lines give an empty list rather than null.
            if (intersectionList.Count != 1)
            {
                return adaptorCurve;
            }
            p2 = intersectionList[0];
            L1 = p1.Distance(p2);
            L0 = P1.Distance(p2);
            L2 = p3.Distance(p2);
            if (L1 <= 1E-9)
            {
                return adaptorCurve;
            }

            v = new gp_Vec(p2.X() - p1.X(), p2.Y() - p1.Y(), p2.Z() - p1.Z());
            // The arc centre moves from the raw corner toward the intersection by _liftValue times
            // L1. At 0 it stays at the corner; at 1 it reaches the intersection.
            c = gpTool.TranslatePnt(p1, v, _liftValue * L1, true);
            P2 = gpTool.TranslatePnt(P2, tmpVec1, _liftValue * L0, true);
            P0 = gpTool.TranslatePnt(P0, tmpvec3, _liftValue * L2, false);

            // With offset 2 and lift 0.5 the radius is 1. At lift 1 it is 0, so the arc is skipped
            // below.
            var radius = (1 - _liftValue) * _offset;
            gp_Circ circ = new gp_Circ(new gp_Ax2(c, axis.Direction()), Math.Abs(radius));
            try
            {
                if (_liftValue != 0)
                {
                    // The straight pieces exist only when lift is above 0. At lift 0 the arc alone
                    // runs from P1 to P0.
                    adaptorCurve.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(P1, P2).Edge()).Curve());
                }
                if (_liftValue != 1)
                {
                    if (_offset > 0)
                    {
                        // The arc's start and end points swap with the offset sign to follow the
                        // corner's turning direction.
                        adaptorCurve.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(circ, P2, P0).Edge()).Curve());
                    }
                    else
                    {
                        adaptorCurve.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(circ, P0, P2).Edge()).Curve());
                    }
                }
                if (_liftValue != 0)
                {
                    adaptorCurve.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(P0, p3).Edge()).Curve());
                }

                if (_offset < 0)
                {
                    // For a negative offset the curve list goes through the Reverse helper.
                    adaptorCurve = _geomAdaptorToolCollection.Reverse(adaptorCurve);
                }

                return adaptorCurve;
            }
            catch
            {
                // If building any edge throws, the curves made so far are returned.
                return adaptorCurve;
            }
        }

        #endregion
    }
}
