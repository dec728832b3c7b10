/*
 * Builds a contour offset from a list of contour curves by a signed distance in the plane given by
 * Settings, and samples it into points. The constructor clamps the lift value and runs
 * MakeOffsetContour once. That method offsets every raw element and then handles each corner in
 * one of two ways. Two lines meeting at a small angle are joined by shifted straight lines. Other
 * corners may get extra lines and an arc from GetOffsetCurvesForCorner. Gaps are then closed, and
 * each raw element's points, plus the points of the corner after it, are joined into OffsetPoints.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Serialization;
using GeomAbs;
using GeomAdaptor;
using gp;
using Nortabex.Geometry.Classes;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Interfaces;
using Nortabex.Geometry.Tools.Dividing;
using Nortabex.OCCTools.Collections;
using BRepAdaptor;
using BRepBuilderAPI;
using Geom;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Extensions;
using Nortabex.Geometry.Common;

namespace Nortabex.OCCTools.Tools
{
    /// <summary>
    /// All results are computed once, in the constructor. Changing Settings afterwards does not
    /// recompute OffsetContour or OffsetPoints.
    /// </summary>
    public class ToolOffsetContourCurves
    {
        #region Privat members

        /// <summary>
        /// Kept as the caller's list; elements are cloned before they are changed.
        /// </summary>
        private readonly List<ContourCurve> _rawContour;
        /// <summary>
        /// Signed distance. Its sign picks the side of every offset and which corners get extra
        /// curves.
        /// </summary>
        private readonly double _offset;
        /// <summary>
        /// Always in [0, 1] after CheckAndSetLiftValue. 0 gives a round corner arc around the
        /// corner point; 1 gives a sharp corner of two lines meeting at their intersection.
        /// </summary>
        private double _liftValue;
        private readonly TypeOfContour _typeOfContour;
        private readonly bool _scaleFeed;
        /// <summary>
        /// Filled next to OffsetPoints, one normal per point.
        /// </summary>
        private List<List<gp_Vec>> _offsetNormals;

        #endregion

        #region ctor
        public ToolOffsetContourCurves(List<ContourCurve> rawContour, double offset,
            double liftValue, TypeOfContour type, bool scaleFeed = true)
        {
            // Settings must exist before MakeOffsetContour runs, because that method reads the
            // plane, the corner angle bound and the segment height from it.
            Settings = new CalculationSettings();
            _rawContour = rawContour;
            _offset = offset;
            CheckAndSetLiftValue(liftValue);
            _typeOfContour = type;
            _scaleFeed = scaleFeed;
            MakeOffsetContour();
        }

        #endregion

        #region Private methods
        /// <summary>
        /// Clamps the value instead of rejecting it, so -0.3 becomes 0 and 1.7 becomes 1.
        /// </summary>
        private void CheckAndSetLiftValue(double value)
        {
            _liftValue = value;
            if (_liftValue < 0) _liftValue = 0;
            if (_liftValue > 1) _liftValue = 1;
        }
        #endregion

        #region public members

        public CalculationSettings Settings { get; set; }
        /// <summary>
        /// Offset elements in order, with any corner curves inserted between them.
        /// </summary>
        public List<ContourCurve> OffsetContour { get; private set; }
        public List<List<gp_Pnt>> OffsetPoints { get; private set; }
        /// <summary>
        /// One entry per OffsetContour element: the raw index it came from, or -1 for an inserted
        /// corner curve.
        /// </summary>
        public List<int> CorrespondingIndex { get; protected set; }
        /// <summary>
        /// Upper bound on element length, passed to every Divide call.
        /// </summary>
        private double _maxElementLength = 0.25;

        #endregion
        /// <summary>
        /// Needs at least one raw element; with an empty list, _rawContour[0] throws. rawDivPoints
        /// holds the sampled points of raw element i. divPoints[i] holds the points of the corner
        /// curves between element i and element i + 1; the last entry holds the closing corner.
        /// </summary>
        private void MakeOffsetContour()
        {
            OffsetContour = new List<ContourCurve>();
            CorrespondingIndex = new List<int>();
            var offsetCurve = new OffsetCurve(_offset, new gp_Vec(Settings.Plane.Axis().Direction()));
            List<GeomAdaptor_Curve> offsetCurvesForCorner;
            ContourCurve lastScontourCurve;
            bool mirroredCorner = false;
            // Each parallel iteration writes only its own index, so the order of the results
            // matches _rawContour.
            var tmpOffsetCurve = new GeomAdaptor_Curve[_rawContour.Count].ToList();
            Parallel.For(0, _rawContour.Count, i => tmpOffsetCurve[i] = offsetCurve.GetOffsetCurve(_rawContour[i].Curve.GaCurve));
            OffsetContour.Add(_rawContour[0].Clone());
            OffsetContour[0].Curve = (CurveBase)CurveFactory.CreateCurve(OffsetContour[0].Curve, tmpOffsetCurve[0]);
            // Unlike the later elements, the first one is scaled without checking for a feed of
            // -1.
            OffsetContour[0].Feed = _scaleFeed ? ContourCurveTools.Instance.GetOffsetFeed(_rawContour[0],
                OffsetContour[0], _rawContour[0].Feed) : OffsetContour[0].Feed;
            CorrespondingIndex.Add(0);
            List<List<IPoint>> rawDivPoints = new List<List<IPoint>>();
            List<List<IVector>> rawDivNormals = new List<List<IVector>>();
            List<List<IPoint>> divPoints = new List<List<IPoint>>();
            List<List<IVector>> divNormals = new List<List<IVector>>();
            rawDivPoints.Add(new List<IPoint>());
            rawDivNormals.Add(new List<IVector>());
            Divide div = new Divide((CurveBase)CurveFactory.CreateCurve(tmpOffsetCurve[0]), Settings.MaximumSegmentHeight, _maxElementLength, true);
            rawDivPoints[0] = div.Points;
            rawDivNormals[0] = div.Normals;
            int lastIndex = _rawContour.Count - 1;
            // In a closed contour where the last and first elements are lines meeting within
            // BoundaryAngleInnerCorner, the closing corner is handled by moving the first line's
            // start point. In that case no closing corner curves are added after the loop.
            if (_typeOfContour == TypeOfContour.Closed && _rawContour[0].Curve.GaCurve.GetCurveType() == GeomAbs_CurveType.GeomAbs_Line && _rawContour[lastIndex].Curve.GaCurve.GetCurveType() == GeomAbs_CurveType.GeomAbs_Line &&
                Math.Abs(_rawContour[lastIndex].Curve.GaCurve.CornerAngleAt(_rawContour[0].Curve.GaCurve)) <= Settings.BoundaryAngleInnerCorner)
            {
                mirroredCorner = true;
                // Rotates the corner tangent by -90 degrees, normalizes it and scales it by the
                // signed offset, giving the shift of the corner point.
                IVector mirrorDir = new Vector(_rawContour[lastIndex].Curve.GaCurve.GetCornerTangent(_rawContour[0].Curve.GaCurve)).Rotate(new Axis(), -Math.PI / 2).Normalize().Multiply(_offset);
                IPoint newStartPoint = _rawContour[0].Curve.StartPoint.Translate(mirrorDir);
                lastScontourCurve = OffsetContour[0].Clone();
                // The first element becomes a straight line from the shifted start to its own
                // offset end point.
                Line line = new Line(newStartPoint, lastScontourCurve.Curve.EndPoint);
                OffsetContour[0].Curve = line;
                div = new Divide(OffsetContour[0].Curve, Settings.MaximumSegmentHeight, _maxElementLength, true);
                rawDivPoints[0] = div.Points;
                rawDivNormals[0] = div.Normals;
            }
            for (int i = 1; i < _rawContour.Count; i++)
            {
                OffsetContour.Add(_rawContour[i].Clone());
                OffsetContour[OffsetContour.Count - 1].Curve = (CurveBase)CurveFactory.CreateCurve(OffsetContour[OffsetContour.Count - 1].Curve, tmpOffsetCurve[i]);
                // A feed of -1 is copied as it is instead of being scaled.
                OffsetContour[OffsetContour.Count - 1].Feed = (_scaleFeed && OffsetContour[OffsetContour.Count - 1].Feed != -1)
                ? ContourCurveTools.Instance.GetOffsetFeed(_rawContour[i], OffsetContour[OffsetContour.Count - 1], _rawContour[i].Feed)
                : OffsetContour[OffsetContour.Count - 1].Feed;
                CorrespondingIndex.Add(i);
                rawDivPoints.Add(new List<IPoint>());
                rawDivNormals.Add(new List<IVector>());
                divPoints.Add(new List<IPoint>());
                divNormals.Add(new List<IVector>());
                // dir stays a zero vector unless this corner is mirrored. The closing step at the
                // last element ends at the start point of the first element.
                bool mirroredCornerInner = false;
                IVector dir = new Vector(0, 0, 0);
                // Same small-angle test as the closing corner, applied to the corner between
                // elements i - 1 and i.
                if (_rawContour[i - 1].Curve.GaCurve.GetCurveType() == GeomAbs_CurveType.GeomAbs_Line && _rawContour[i].Curve.GaCurve.GetCurveType() == GeomAbs_CurveType.GeomAbs_Line &&
                Math.Abs(_rawContour[i - 1].Curve.GaCurve.CornerAngleAt(_rawContour[i].Curve.GaCurve)) <= Settings.BoundaryAngleInnerCorner)
                {
                    mirroredCornerInner = true;
                    dir = new Vector(_rawContour[i - 1].Curve.GaCurve.GetCornerTangent(_rawContour[i].Curve.GaCurve)).Rotate(new Axis(), -Math.PI / 2).Normalize().Multiply(_offset);
                    IPoint startPoint = _rawContour[i - 1].Curve.EndPoint.Translate(dir);
                    // Count - 2 is element i - 1. Corner curves from earlier corners are always
                    // inserted before the element just added, so they stay in front of it.
                    lastScontourCurve = OffsetContour[OffsetContour.Count - 2];
                    Line line = new Line(lastScontourCurve.Curve.StartPoint, startPoint);
                    // Both lines meet at the shifted corner point, so this corner needs no extra
                    // curves.
                    OffsetContour[OffsetContour.Count - 2].Curve = line;
                    div = new Divide(OffsetContour[OffsetContour.Count - 2].Curve, Settings.MaximumSegmentHeight, _maxElementLength, true);
                    rawDivPoints[i - 1] = div.Points;
                    rawDivNormals[i - 1] = div.Normals;
                    lastScontourCurve = OffsetContour[OffsetContour.Count - 1];
                    line = new Line(startPoint, lastScontourCurve.Curve.EndPoint);
                    OffsetContour[OffsetContour.Count - 1].Curve = line;
                    div = new Divide(OffsetContour[OffsetContour.Count - 1].Curve, Settings.MaximumSegmentHeight, _maxElementLength, true);
                    rawDivPoints[i] = div.Points;
                    rawDivNormals[i] = div.Normals;
                }
                if (!mirroredCornerInner)
                {
                    // Returns null when the corner needs no extra curves; nothing is inserted
                    // then.
                    offsetCurvesForCorner = GetOffsetCurvesForCorner(_rawContour[i - 1].Curve.GaCurve,
                        _rawContour[i].Curve.GaCurve);
                    if (offsetCurvesForCorner != null)
                    {
                        //neue Konturelemente erzeugen
                        for (int j = 0; j < offsetCurvesForCorner.Count; j++)
                        {
                            // Inserting at Count - 1 places the corner curves between element i -
                            // 1 and element i.
                            OffsetContour.Insert(OffsetContour.Count - 1, new ContourCurve((CurveBase)CurveFactory.CreateCurve(offsetCurvesForCorner[j])));
                        }
                        for (int j = 0; j < offsetCurvesForCorner.Count; j++)
                        {
                            // Inserted at the same position, so CorrespondingIndex stays aligned
                            // with OffsetContour.
                            CorrespondingIndex.Insert(CorrespondingIndex.Count - 1, -1);
                        }

                        //neue Konturelemente vernetzen
                        div = new Divide(offsetCurvesForCorner.ToICurve(), Settings.MaximumSegmentHeight, _maxElementLength, true);
                        divPoints[i - 1] = div.Points;
                        divNormals[i - 1] = div.Normals;
                    }
                    // The offset curve of element i is sampled here, so the mirrored branch above
                    // keeps its own line sampling.
                    div = new Divide((CurveBase)CurveFactory.CreateCurve(tmpOffsetCurve[i]), Settings.MaximumSegmentHeight, _maxElementLength, true);
                    rawDivPoints[i] = div.Points;
                    rawDivNormals[i] = div.Normals;
                }

                //Kontur am Endpunkt schließen
                if (i == _rawContour.Count - 1 & mirroredCorner)
                {
                    // At the last element of a mirrored closed contour, the last line is redrawn
                    // to end at the shifted start of the first line. This closes the loop.
                    IPoint endPoint = OffsetContour[0].Curve.StartPoint;
                    lastScontourCurve = OffsetContour[OffsetContour.Count - 1];
                    Line line = new Line(lastScontourCurve.Curve.StartPoint, endPoint);
                    OffsetContour[OffsetContour.Count - 1].Curve = line;
                    div = new Divide(OffsetContour[OffsetContour.Count - 1].Curve, Settings.MaximumSegmentHeight, _maxElementLength, true);
                    rawDivPoints[i] = div.Points;
                    rawDivNormals[i] = div.Normals;
                }
            }
            // Makes divPoints as long as rawDivPoints. The last entry stays empty unless a closing
            // corner is built.
            divPoints.Add(new List<IPoint>());
            divNormals.Add(new List<IVector>());
            // The closing corner between the last and first elements gets curves only in a closed
            // contour that was not mirrored. These are appended at the end of the list.
            if (_typeOfContour == TypeOfContour.Closed && !mirroredCorner)
            {
                offsetCurvesForCorner = GetOffsetCurvesForCorner(_rawContour[_rawContour.Count - 1].Curve.GaCurve, _rawContour[0].Curve.GaCurve);
                if (offsetCurvesForCorner != null)
                {
                    //neue Konturelemente erzeugen
                    for (int i = 0; i < offsetCurvesForCorner.Count; i++)
                    {
                        OffsetContour.Add(new ContourCurve((CurveBase)CurveFactory.CreateCurve(offsetCurvesForCorner[i])));
                    }
                    for (int i = 0; i < offsetCurvesForCorner.Count; i++)
                    {
                        CorrespondingIndex.Add(-1);
                    }

                    //neue Konturelemente vernetzen
                    Divide divA = new Divide(offsetCurvesForCorner.ToICurve(), Settings.MaximumSegmentHeight, _maxElementLength, true);
                    divPoints[divPoints.Count - 1] = divA.Points;
                    divNormals[divNormals.Count - 1] = divA.Normals;
                }
            }
            // Both lists are passed, so removing an element can also remove its index entry.
            ContourCurveTools.Instance.DeleteElementsWithLengthZero(OffsetContour, CorrespondingIndex);
            var cIndic = CorrespondingIndex;
            // The bool argument is true for open contours. On any closing error, the unclosed
            // OffsetContour and its indices are kept.
            var cContour = OffsetContour.ConvertToIContourCurves().CloseGapsWithCorrespondingIndices(ref cIndic, _typeOfContour == TypeOfContour.Open, out CloseTools.ClosingError error);
            if (error == CloseTools.ClosingError.None)
            {
                OffsetContour = cContour.Select(c => new ContourCurve((CurveBase)(object)c, c.Feed, c.BAngle)).ToList();
                CorrespondingIndex = cIndic;
            }
            // These points come from the samples taken above, not from the contour produced by gap
            // closing.
            OffsetPoints = new List<List<gp_Pnt>>();
            _offsetNormals = new List<List<gp_Vec>>();
            // When corner points exist for index i, they are appended to the curve points at
            // position i in OffsetPoints and its normals.
            for (int i = 0; i < rawDivPoints.Count; i++)
            {
                OffsetPoints.Add(rawDivPoints[i].Select(p => ((Point)(object)p).GpPoint).ToList());
                _offsetNormals.Add(rawDivNormals[i].Select(v => ((Vector)(object)v).GpVector).ToList());

                // The curve's last point coincides with the corner's first point, so it is dropped
                // before the corner points are appended.
                if (divPoints[i].Count > 0 && OffsetPoints[i].Count > 0)
                {
                    OffsetPoints[i].RemoveAt(OffsetPoints[i].Count - 1);
                    _offsetNormals[i].RemoveAt(_offsetNormals[i].Count - 1);
                    OffsetPoints[i].AddRange(divPoints[i].Select(p => ((Point)(object)p).GpPoint));
                    _offsetNormals[i].AddRange(divNormals[i].Select(v => ((Vector)(object)v).GpVector));
                }

                //letzten Punkt entfernen
                if (i != rawDivPoints.Count - 1 && OffsetPoints[i].Count > 0)
                {
                    // Each element except the last drops its final point, which is the next
                    // element's first point. For three elements with 5, 4 and 6 samples and no
                    // corners, the counts are 4, 3 and 6.
                    OffsetPoints[i].RemoveAt(OffsetPoints[i].Count - 1);
                    _offsetNormals[i].RemoveAt(_offsetNormals[i].Count - 1);
                }
            }
        }

        /// <summary>
        /// Builds the connecting curves at the joint of two offset curves: an optional line, an arc
        /// and an optional line, in that order. Returns null when the tangent angle is within
        /// BoundaryAngleInnerCorner, or when the turn is on the other side from the offset. Returns
        /// an empty list when the tangent lines do not meet in exactly one point, or meet at the
        /// corner point.
        /// </summary>
        private List<GeomAdaptor_Curve> GetOffsetCurvesForCorner(GeomAdaptor_Curve curve1, GeomAdaptor_Curve curve2)
        {
            List<GeomAdaptor_Curve> offsetCurve = new List<GeomAdaptor_Curve>();
            gp_Pnt point = new gp_Pnt();
            gp_Pnt intersectionPoint = new gp_Pnt();
            gp_Pnt OffsetCurvePnt1 = new gp_Pnt();
            gp_Pnt OffsetCurveStartPoint = new gp_Pnt();
            gp_Pnt OffsetCurvePnt2 = new gp_Pnt();
            gp_Pnt OffsetCurveEndPoint = new gp_Pnt();
            gp_Pnt liftPoint = new gp_Pnt();
            gp_Vec liftVector = new gp_Vec();
            double distPointIntersection = Double.NaN;
            double distOffsetCurvePnt1Intersection = Double.NaN;
            double distOffsetCurvePnt2Intersection = Double.NaN;
            gp_Vec n1Ve = new gp_Vec();
            gp_Vec n2Ve = new gp_Vec();
            gp_Vec n1RotatedVe = new gp_Vec();
            gp_Vec n2RotatedVe = new gp_Vec();

            gp_Lin lin1 = new gp_Lin();
            gp_Lin lin2 = new gp_Lin();
            gp_Ax1 ax = Settings.Plane.Axis();

            curve1.D1(curve1.LastParameter(), ref point, ref n1Ve);
            // point is overwritten with the start of curve2, and that is used as the corner point.
            // n1Ve and n2Ve are the tangents on either side.
            curve2.D1(curve2.FirstParameter(), ref point, ref n2Ve);

            // Signed angle about the plane normal, so its sign gives the turn direction.
            double angle = n1Ve.AngleWithRef(n2Ve, new gp_Vec(ax.Direction()));

            if (Math.Abs(n1Ve.AngleWithRef(n2Ve, new gp_Vec(ax.Direction()))) > Settings.BoundaryAngleInnerCorner)
            {
                // A positive offset takes only positive turns beyond the bound, and a negative
                // offset only negative ones.
                if (((_offset > 0) && (angle > Settings.BoundaryAngleInnerCorner)) || ((_offset < 0) && (angle < -Settings.BoundaryAngleInnerCorner)))
                {
                    // Rotating by -90 degrees about the plane axis turns each tangent into the
                    // offset direction used by the offset curves.
                    n1RotatedVe = n1Ve.Rotated(ax, -Math.PI / 2);
                    n2RotatedVe = n2Ve.Rotated(ax, -Math.PI / 2);
                    n1Ve.Normalize();
                    n2Ve.Normalize();
                    n1RotatedVe.Normalize();
                    n2RotatedVe.Normalize();


                    var gpTool = new gpToolCollection();
                    // Pnt1 and EndPoint stay fixed as the offset end of curve1 and the offset
                    // start of curve2. StartPoint and Pnt2 are then moved toward the intersection.
                    OffsetCurvePnt1 = gpTool.TranslatePnt(point, n1RotatedVe, _offset, true);
                    OffsetCurveStartPoint = OffsetCurvePnt1.MakeCopy();
                    OffsetCurvePnt2 = gpTool.TranslatePnt(point, n2RotatedVe, _offset, true);
                    OffsetCurveEndPoint = OffsetCurvePnt2.MakeCopy();


                    // Tangent lines through the two offset points; their intersection is the sharp
                    // corner of the offset.
                    lin1 = new gp_Lin(OffsetCurveStartPoint, new gp_Dir(n1Ve));
                    lin2 = new gp_Lin(OffsetCurvePnt2, new gp_Dir(n2Ve));

                    //finde schnittpunkt
                    List<gp_Pnt> intersect = new Intersection(new GeomAdaptor_Curve(new Geom_Line(lin1)), new GeomAdaptor_Curve(new Geom_Line(lin2)), false, 1e-7, 1.7453292519943298e-06, 1e-8).IntersectionPoints;

                    if (intersect.Count == 1)
                    {
                        intersectionPoint = intersect[0];
                        //Distanzen zum Schnittpunkt berechnen
                        distPointIntersection = point.Distance(intersectionPoint);
                        distOffsetCurvePnt1Intersection = OffsetCurvePnt1.Distance(intersectionPoint);
                        distOffsetCurvePnt2Intersection = OffsetCurveEndPoint.Distance(intersectionPoint);

                        // An intersection at the corner point itself gives no direction for
                        // lifting, so no curves are built.
                        if (distPointIntersection > 0.000000001)
                        {
                            liftVector = new gp_Vec(intersectionPoint.X() - point.X(), intersectionPoint.Y() - point.Y(), intersectionPoint.Z() - point.Z());
                            // The arc centre moves from the corner point toward the intersection
                            // by the lift fraction. Both tangent points move along their lines by
                            // the same fraction.
                            liftPoint = gpTool.TranslatePnt(point, liftVector, _liftValue * distPointIntersection, true);
                            OffsetCurveStartPoint = gpTool.TranslatePnt(OffsetCurveStartPoint, n1Ve, _liftValue * distOffsetCurvePnt1Intersection, true);
                            OffsetCurvePnt2 = gpTool.TranslatePnt(OffsetCurvePnt2, n2Ve, _liftValue * distOffsetCurvePnt2Intersection, false);
                            //Mittelpunkt der Kurve
                            double radius = (1 - _liftValue) * _offset;
                            // Radius |(1 - lift) * offset|. For lift 0 and offset 2, the centre is
                            // the corner point, the radius is 2 and only the arc is built. For
                            // lift 1 the radius is 0 and only the two lines to the intersection
                            // are built.
                            gp_Circ Circ = new gp_Circ(new gp_Ax2(liftPoint, ax.Direction()), Math.Abs(radius));
                            // If any edge fails, the exception is swallowed and the curves built
                            // so far are returned.
                            try
                            {
                                if (_liftValue != 0)
                                {
                                    offsetCurve.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(OffsetCurvePnt1, OffsetCurveStartPoint).Edge()).Curve());
                                }

                                //Kurve erstellen
                                if (_liftValue != 1)
                                {
                                    // The endpoint order follows the offset sign, so the arc runs
                                    // the same way as the circle built around the plane axis.
                                    if (_offset > 0)
                                    {
                                        offsetCurve.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(Circ, OffsetCurveStartPoint, OffsetCurvePnt2).Edge()).Curve());
                                    }
                                    else
                                    {
                                        offsetCurve.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(Circ, OffsetCurvePnt2, OffsetCurveStartPoint).Edge()).Curve());
                                    }
                                }
                                if (_liftValue != 0)
                                {
                                    offsetCurve.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(OffsetCurvePnt2, OffsetCurveEndPoint).Edge()).Curve());
                                }
                                // The curve list is reversed for negative offsets.
                                if (_offset < 0)
                                {
                                    offsetCurve = new GeomAdaptorToolCollection().Reverse(offsetCurve);
                                }

                            }
                            catch { }
                        }
                    }

                    return offsetCurve;
                }
            }
            return null;
        }
    }
}
