/*
 * Computes a nominal-versus-actual deviation profile for closed planar contours and turns it into
 * display edges. The constructor copies both curve lists, sorts each into a closed contour,
 * orients it counterclockwise about the origin and then runs the nominal-based comparison, so
 * Errors, RootPoints and NormalVectors are filled once construction returns. That comparison
 * samples root points with normals on the nominal contour, intersects a line along each normal
 * with the actual contour in 2D, and stores the nearest hit distance as a signed error. The
 * private _errorID list links each error to its root point, and MaxError and GetShapes read
 * Errors, RootPoints, NormalVectors and _errorID together, so all four must stay consistent. Other
 * private routines sample root points with a fixed spacing or on the actual contour, and can check
 * hits by projecting them back onto the nominal curves.
 */
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.OCCTools.Collections;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Interfaces;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Tools.Dividing;
using gp;
using GeomAdaptor;
using BRepBuilderAPI;
using Geom2d;
using Geom2dAPI;
using GeomAPI;
using TopoDS;
using Adaptor3d;
using GeomAbs;
using Geom;

namespace Nortabex.OCCTools.Tools
{
    /// <summary>
    /// Klasse für die Berechnung von Nominal-Ist-Vergleichen
    /// </summary>
    public class Comparison
    {
        /// <summary>
        /// For each entry of Errors, the index of the root point and normal it belongs to. Errors
        /// skips root points without a result, so Errors[i] pairs with RootPoints[_errorID[i]], not
        /// with RootPoints[i].
        /// </summary>
        private List<int> _errorID;
        /// <summary>
        /// Helper used here for curve lengths and for orienting a sorted contour.
        /// </summary>
        private GeomAdaptorToolCollection _geomAdaptorTools;
        /// <summary>
        /// Points sampled along the actual contour by GenerateComparisonPointsOnActualGeometry and
        /// consumed by CompareNormalNominalPointsActual.
        /// </summary>
        private List<gp_Pnt> _basePoints;

        #region Properties

        /// <summary>
        /// Alle Einstellungen für die Berechnung der Vergleiche
        /// </summary>
        public CalculationSettings Settings { get; set; }

        /// <summary>
        /// Nominalgeometrie
        /// </summary>
        public List<GeomAdaptor_Curve> NominalGeometry { get; private set; }

        /// <summary>
        /// Istgeometrie
        /// </summary>
        public List<GeomAdaptor_Curve> ActualGeometry { get; private set; }

        /// <summary>
        /// minimale Anzahl von Vergleichspunkten
        /// </summary>
        public int MinimumNumberOfPoints { get; private set; }

        /// <summary>
        /// Liste von Referenzpunkten auf der Nominalgeometrie
        /// </summary>
        public List<gp_Pnt> RootPoints { get; private set; }

        /// <summary>
        /// Liste von Normalenvektoren für die Referenzpunkte auf der Nominalgeometrie
        /// </summary>
        public List<gp_Vec> NormalVectors { get; private set; }

        /// <summary>
        /// abweichung zwischen der der Nominal- und der Istgeometrie
        /// </summary>
        public List<double> Errors { get; private set; }

        #endregion

        #region Konstruktoren

        /// <summary>
        /// Initialisiert eine neue Instanz für den Vergleich zwischen Nomianal- und Istgeometrie
        /// </summary>
        /// <param name="nominalGeometry">Nominalgeometrie</param>
        /// <param name="actualGeometry">Istgeometrie</param>
        /// <param name="minimumNumberOfPoints">Mindestanzahl von Vergleichspunkten für den Vergleich</param>
        public Comparison(GeomAdaptor_Curve nominalGeometry, GeomAdaptor_Curve actualGeometry, CalculationSettings.DrawingPlaneOrientation drawingPlane, int minimumNumberOfPoints)
            : this(new List<GeomAdaptor_Curve>() { nominalGeometry }, new List<GeomAdaptor_Curve>() { actualGeometry }, drawingPlane, minimumNumberOfPoints)
        { }

        /// <summary>
        /// Initialisiert eine neue Instanz für den Vergleich zwischen Nomianal- und Istgeometrie
        /// </summary>
        /// <param name="nominalGeometry">Nominalgeometrie</param>
        /// <param name="actualGeometry">Istgeometrie</param>
        /// <param name="minimumNumberOfPoints">Mindestanzahl von Vergleichspunkten für den Vergleich</param>
        public Comparison(List<GeomAdaptor_Curve> nominalGeometry, List<GeomAdaptor_Curve> actualGeometry, CalculationSettings.DrawingPlaneOrientation drawingPlane, int minimumNumberOfPoints)
        {

            // Settings must exist before the drawing plane is stored in it.
            Settings = new CalculationSettings();

            // Copies the caller's lists so that replacing them with sorted lists below leaves the
            // caller's lists unchanged; the curve objects themselves are shared.
            this.NominalGeometry = new List<GeomAdaptor_Curve>(nominalGeometry);
            this.ActualGeometry = new List<GeomAdaptor_Curve>(actualGeometry);
            this.MinimumNumberOfPoints = minimumNumberOfPoints;
            this.Settings.DrawingPlane = drawingPlane;

            // Must be created before the SetDirection calls below and the length queries in the
            // sampling routines.
            _geomAdaptorTools = new GeomAdaptorToolCollection();

            // ***** Neu sortieren und ausrichten der Istgeometrie *****
            ActualGeometry = new SortCurves(ActualGeometry, TypeOfContour.Closed).SortedGeomAdaptorCurves;
            // Sorting only orders the curves into a contour; SetDirection then brings them to a
            // counterclockwise run with respect to the origin. The comparison relies on both
            // contours running the same way, because the normals are derived from the tangent
            // direction.
            ActualGeometry = _geomAdaptorTools.SetDirection(ActualGeometry, new gp_Pnt(0, 0, 0), Direction.CounterClockWise);

            // ***** Neu sortieren und ausrichten der Nominalgeometrie *****
            NominalGeometry = new SortCurves(NominalGeometry, TypeOfContour.Closed).SortedGeomAdaptorCurves;
            // The nominal contour gets the same treatment, so its tangents run in the same sense
            // as those of the actual contour.
            NominalGeometry = _geomAdaptorTools.SetDirection(NominalGeometry, new gp_Pnt(0, 0, 0), Direction.CounterClockWise);

            // The whole comparison runs here, so results are ready without a separate call;
            // changing Settings afterwards does not recompute them.
            CompareNormalsNominalPointsNominal();
        }
        #endregion

        #region Methoden

        /// <summary>
        /// bestimmen der größten Abweichung, um auf die Größte Abweichung zu zoomen
        /// </summary>
        /// <returns>Index im Array der größten Abweichung</returns>
        public int MaxError()
        {
            // Starting at zero with a strict comparison means an empty list or a list of zeros
            // returns index 0, and ties keep the first occurrence. Example: Errors {0.1, -0.3,
            // 0.2} gives 1, since |-0.3| is the largest magnitude.
            double maxError = 0;
            int maxID = 0;

            for (int i = 0; i < Errors.Count; i++)
            {
                if (Math.Abs(Errors[i]) > maxError)
                {
                    maxError = Math.Abs(Errors[i]);
                    maxID = i;
                }
            }

            // The result indexes Errors; map it through _errorID to reach the matching root point.
            return maxID;
        }

        /// <summary>
        /// erzeugung der Abweichungskurven
        /// </summary>
        /// <param name="DrawingStyle">gibt die Art der Darstellung der Abweichungen an</param>
        /// <param name="Superelevation">Überhöung des Ergebnisses</param>
        /// <returns>Liste von Shapes der Abweichungsdarstellung</returns>
        public List<TopoDS_Shape> GetShapes(DrawingStyle DrawingStyle, double Superelevation)
        {
            // Collects the returned shapes; drawingLine holds one ray per error and drawingCurve
            // the polyline joining the displaced points.
            List<TopoDS_Shape> nominal = new List<TopoDS_Shape>();
            TopoDS_Edge edge;
            gp_Pnt messPoint;
            List<TopoDS_Shape> drawingLine = new List<TopoDS_Shape>();
            List<TopoDS_Shape> drawingCurve = new List<TopoDS_Shape>();
            List<gp_Pnt> curvePoints = new List<gp_Pnt>();
            // GetShapes reads curvePoints[errorCount - 1] when closing the curve, so it expects at
            // least one error.
            int errorCount = Errors.Count;
            double temp;

            for (int i = 0; i < errorCount; i++)
            {
                // Each displaced point starts as a copy of the root point, so the offset below
                // never changes RootPoints.
                messPoint = RootPoints[_errorID[i]].MakeCopy();

                if (!Double.IsNaN(Errors[i]))
                {
                    // Moves the point along its normal by error times Superelevation. Example:
                    // error 0.02, Superelevation 50 and normal (0, 1, 0) shift the point by 1.0 in
                    // Y; a negative error shifts it the other way.
                    messPoint = new gp_Pnt(messPoint.X() + Errors[i] * NormalVectors[_errorID[i]].X() * Superelevation,
                                        messPoint.Y() + Errors[i] * NormalVectors[_errorID[i]].Y() * Superelevation,
                                        messPoint.Z() + Errors[i] * NormalVectors[_errorID[i]].Z() * Superelevation);

                    // erzeugen der Messlinien für die graphische Darstellung
                    if (!RootPoints[_errorID[i]].IsEqual(messPoint, Settings.Tolerance))
                    {
                        // A ray is drawn only when the displaced point is farther than
                        // Settings.Tolerance from the root point, since an edge needs two distinct
                        // points.
                        edge = new BRepBuilderAPI_MakeEdge(RootPoints[_errorID[i]], messPoint).Edge();
                        drawingLine.Add(edge);
                    }
                }

                // curvePoints is filled once per error, so curvePoints[i] always matches
                // Errors[i].
                curvePoints.Add(messPoint);

                // erzeugen der Kurve der Abweichungen für die graphische Darstellung
                if (i > 0 && Errors[i - 1] != Double.NaN && Errors[i] != Double.NaN && !curvePoints[i].IsEqual(curvePoints[i - 1], Settings.Tolerance))
                {
                    try
                    {
                        // Joins consecutive displaced points; points within tolerance of each
                        // other get no segment. If building the edge fails, that segment is left
                        // out and its index is written to the console.
                        edge = new BRepBuilderAPI_MakeEdge(curvePoints[i - 1], curvePoints[i]).Edge();
                        drawingCurve.Add(edge);
                    }
                    catch
                    {
                        Console.WriteLine(i.ToString());
                    }
                }
            }

            // schließen der Kurve
            if (!curvePoints[errorCount - 1].IsEqual(curvePoints[0], Settings.Tolerance))
            {
                // Joins the last displaced point back to the first, so the deviation curve is
                // closed like the contours.
                edge = new BRepBuilderAPI_MakeEdge(curvePoints[errorCount - 1], curvePoints[0]).Edge();
                drawingCurve.Add(edge);
            }

            // hinzufügen der Listen zur Rückgabeliste
            if (DrawingStyle == DrawingStyle.Curve || DrawingStyle == DrawingStyle.RaysCurve)
            {
                // Curve and RaysCurve return the polyline segments.
                if (curvePoints.Count > 0)
                {
                    nominal.AddRange(drawingCurve);
                }
            }

            // Rays and RaysCurve return the rays, after any curve segments.
            if (DrawingStyle == DrawingStyle.Rays || DrawingStyle == DrawingStyle.RaysCurve)
            {
                if (drawingLine.Count > 0)
                {
                    nominal.AddRange(drawingLine);
                }
            }

            return nominal;
        }

        /// <summary>
        /// Vergleich zwischen Nominalgeometrie in einem Vergleichspunkt und Istgeometriepunkt in Vergleichspunkt mit Ermitteln der Abweichung aus ausrichtung des Vergleichsvektors
        /// </summary>
        private void GenerateComparisonPoints()
        {
            // generieren der Kurve aus mehreren Nominalkurven
            // Dividieren der Kurve
            Divide dNominal = new Divide(NominalGeometry.Select(c => CurveFactory.CreateCurve(c)).ToList(), 0.2, 0.2);
            // Every division point becomes a root point, and the tangent list from the same
            // division gives one normal per point, in the same order.
            RootPoints = dNominal.Points.Select(p => ((Point)p).GpPoint).ToList();

            // generieren von der normalen
            List<IVector> tan = dNominal.Tangents;

            NormalVectors = new List<gp_Vec>();
            for (int i = 0; i < tan.Count; i++)
            {
                // Turns each tangent a quarter turn in the negative sense about the Z axis. This
                // axis is fixed and does not follow Settings.DrawingPlane. Because the contours
                // were oriented counterclockwise, all normals point to the same side of the
                // contour.
                IVector n = tan[i].Rotate(new Vector(0, 0, 1), -Math.PI / 2);
                NormalVectors.Add(((Vector)n.Normalize()).GpVector);
            }
        }

        /// <summary>
        /// Samples the nominal contour at an even spacing taken from MinimumNumberOfPoints, and
        /// handles corners between short lines and sampled curves so that points at shared ends are
        /// not doubled.
        /// </summary>
        private void GenerateComparisonPointsSpecial()
        {
            RootPoints = new List<gp_Pnt>();
            NormalVectors = new List<gp_Vec>();

            double nominalLength = 0;
            bool zw = false;

            foreach (GeomAdaptor_Curve c in NominalGeometry)
            {
                nominalLength += _geomAdaptorTools.GetElementLength(c);
            }

            // Target spacing between root points. Example: total length 100 and
            // MinimumNumberOfPoints 50 give dd = 2.
            double dd = Math.Round(nominalLength / MinimumNumberOfPoints, 5);

            gp_Pnt p = new gp_Pnt();
            gp_Vec v = new gp_Vec();
            gp_Pnt ph = new gp_Pnt();
            gp_Vec vh = new gp_Vec();

            // zw is true when the previous curve was sampled and false when it was a short line;
            // ph and vh hold the end point and end tangent of the previous curve.
            zw = true;
            // For the first curve, the previous curve is the last one of the closed contour, so
            // its end point and tangent are used as the predecessor.
            NominalGeometry[NominalGeometry.Count - 1].D1(NominalGeometry[NominalGeometry.Count - 1].LastParameter(), ref ph, ref vh);

            foreach (GeomAdaptor_Curve curve in NominalGeometry)
            {
                double start = curve.FirstParameter();

                // Number of intervals on this curve. Example: length 7 with dd = 2 gives n = 4, so
                // five points at parameter steps of L/4, with both ends included.
                int n = (int)Math.Ceiling(_geomAdaptorTools.GetElementLength(curve) / dd);

                double L = curve.LastParameter() - curve.FirstParameter();

                // Lines longer than 1, circles and offset curves are sampled evenly. Short lines
                // take the next branch, and any other curve type adds no points.
                if (curve.GetCurveType() == GeomAbs_CurveType.GeomAbs_Line && _geomAdaptorTools.GetElementLength(curve) > 1 || (curve.GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle || curve.GetCurveType() == GeomAbs_CurveType.GeomAbs_OffsetCurve))
                {
                    for (int j = 0; j <= n; j++)
                    {
                        curve.D1(start + L / n * j, ref p, ref v);

                        // When a short line came before and this curve continues it smoothly from
                        // the same point, the point the line added at its end is removed, because
                        // j == 0 is about to add it again.
                        if (j == 0 && !zw && v.Angle(vh) < Settings.ToleranceRadian && p.Distance(RootPoints[RootPoints.Count - 1]) < Settings.Tolerance)
                        {
                            RootPoints.RemoveAt(RootPoints.Count - 1);
                            NormalVectors.RemoveAt(NormalVectors.Count - 1);
                        }

                        // The tangent becomes a normal by a quarter turn in the negative sense
                        // about the plane axis, the same sense used in GenerateComparisonPoints.
                        v.Rotate(Settings.Plane.Axis(), -Math.PI / 2);
                        RootPoints.Add(p.MakeCopy());
                        NormalVectors.Add(v.Normalized());
                    }

                    // Remembers this curve's end so the next curve can compare its start with it.
                    curve.D1(curve.LastParameter(), ref ph, ref vh);
                    zw = true;
                }
                // Wenn Geometriekurve LineElement ist und Elementlänge nicht größer als 1, dann wird kein neuer Punkt hinzugefügt
                else if (curve.GetCurveType() == GeomAbs_CurveType.GeomAbs_Line && _geomAdaptorTools.GetElementLength(curve) <= 1)
                {
                    // A short line adds its end points rather than evenly spaced samples; its
                    // start is checked against the last root point first.
                    curve.D1(curve.FirstParameter(), ref p, ref v);

                    if (RootPoints.Count > 0 && RootPoints[RootPoints.Count - 1].Distance(p) < Settings.Tolerance)
                    {
                        // After a sampled curve whose end is the same point, the start is added
                        // again only when the direction turns, so a corner carries both normals.
                        // The angle here is compared with Settings.Tolerance.
                        if (zw && v.Angle(vh) > Settings.Tolerance)
                        {
                            v.Rotate(Settings.Plane.Axis(), -Math.PI / 2);
                            RootPoints.Add(p.MakeCopy());
                            NormalVectors.Add(v.Normalized());
                        }
                        else if (!zw)
                        {
                            // After another short line, no point is added. Instead, the last
                            // stored normal is turned about the plane axis by half the signed
                            // angle between it and this line's normal, so the shared point gets a
                            // normal halfway between the two.
                            v.Rotate(Settings.Plane.Axis(), -Math.PI / 2);

                            gp_Vec w = NormalVectors[NormalVectors.Count - 1];
                            NormalVectors[NormalVectors.Count - 1].Rotate(Settings.Plane.Axis(), w.AngleWithRef(v, new gp_Vec(Settings.Plane.Axis().Direction().XYZ())) / 2);
                        }
                    }
                    else
                    {
                        // Without a shared point with the previous root point, the line's start is
                        // added as a normal root point.
                        v.Rotate(Settings.Plane.Axis(), -Math.PI / 2);

                        RootPoints.Add(p.MakeCopy());
                        NormalVectors.Add(v.Normalized());
                    }

                    // The end of a short line is always added. The next curve may remove it again
                    // if it continues smoothly.
                    curve.D1(curve.LastParameter(), ref p, ref v);
                    v.Rotate(Settings.Plane.Axis(), -Math.PI / 2);

                    RootPoints.Add(p.MakeCopy());
                    NormalVectors.Add(v.Normalized());

                    curve.D1(curve.LastParameter(), ref ph, ref vh);
                    zw = false;
                }
            }
        }

        /// <summary>
        /// Vergleich der Nominalgeometrie für die Punkte die am nächsten an der Nominalgeometrie liegen
        /// </summary>
        private void CompareNormalsNominalPointsNominal()
        {
            // Fills RootPoints and NormalVectors first. Everything below indexes them by root
            // point.
            GenerateComparisonPoints();

            Errors = new List<double>();
            _errorID = new List<int>();

            gp_Pnt p = new gp_Pnt();
            double d = 0;
            double dd;
            Geom2dAPI_InterCurveCurve inter;

            // Each root point gets at most one error. Points whose normal line misses the actual
            // contour are left out, and _errorID records which points got a result.
            int rootpointCount = RootPoints.Count;
            int actualGeometryCount = ActualGeometry.Count;

            gp_Pnt work = new gp_Pnt();
            gp_Vec dir = new gp_Vec();

            Geom2d_Curve check;
            gp_Pnt2d pointCheck = new gp_Pnt2d();
            List<Geom2d_Curve> actualGeometry2dCurves = new List<Geom2d_Curve>();

            // The actual curves are converted to 2D once, before the loop, because each root point
            // intersects them again.
            foreach (GeomAdaptor_Curve gac in ActualGeometry)
            {
                actualGeometry2dCurves.Add(CurveConverter.GeomAdaptorToGeom2D(gac));
            }

            int iError = 0;

            int dl;
            int imin;
            int imax;
            if (actualGeometryCount < 100)
            {
                // Half-width of the window of actual curves searched around the last hit. Below
                // 100 curves it covers the whole contour; otherwise 20 curves on each side.
                // Example: 150 curves give dl = 20.
                dl = actualGeometryCount / 2;
            }
            else
            {
                dl = 20;
            }

            int id = 0;
            for (int i = 0; i < rootpointCount; i++)
            {
                // Line through the root point along its normal. It is unbounded in both
                // directions, so hits on either side of the nominal contour are found.
                gp_Lin lin = new gp_Lin(RootPoints[i], new gp_Dir(NormalVectors[i].XYZ()));
                // Schnittpunkte von Linie in erstem Rootpoint mit Istgeometrie ermittle
                if (Settings.DrawingPlane == CalculationSettings.DrawingPlaneOrientation.XY) pointCheck = new gp_Pnt2d(RootPoints[i].X(), RootPoints[i].Y());
                else if (Settings.DrawingPlane == CalculationSettings.DrawingPlaneOrientation.ZX) pointCheck = new gp_Pnt2d(RootPoints[i].Z(), RootPoints[i].X());

                // The normal line is converted to 2D like the actual curves, and pointCheck holds
                // the root point in the same 2D frame, so the distances below are measured in the
                // drawing plane: XY uses (x, y), ZX uses (z, x).
                check = CurveConverter.GeomAdaptorToGeom2D(new GeomAdaptor_Curve(new Geom_Line(lin)));

                // NaN marks "no hit yet". The first intersection is always taken, and later ones
                // only if they are closer.
                d = Double.NaN;
                if (actualGeometryCount != 1)
                {
                    if (i == 0)
                    {
                        // The first root point has no previous hit, so every actual curve is
                        // searched.
                        imin = 0;
                        imax = actualGeometryCount;
                    }
                    else
                    {
                        // Later root points search around iError, the actual curve hit last,
                        // because neighbouring root points usually hit neighbouring curves. If a
                        // point finds no hit, iError stays and the window does not move.
                        imin = iError - dl;
                        imax = iError + dl;
                    }
                }
                else
                {
                    // With one actual curve, j runs 0 and 1, and both wrap to curve 0.
                    imin = 0;
                    imax = 1;
                }
                // The bounds are inclusive, so the window has 2·dl + 1 entries. Indices outside
                // 0..count-1 wrap around the closed contour. Example: 150 curves and iError 3 give
                // j from -17 to 23, and -17 maps to curve 133.
                for (int j = imin; j <= imax; j++)
                {

                    if (j >= 0)
                    {
                        id = j;
                    }
                    else
                    {
                        id = actualGeometryCount + j;
                    }

                    if (id >= actualGeometryCount)
                    {
                        id = id - actualGeometryCount;
                    }


                    // Intersects the 2D normal line with one actual curve; inter.Point is 1-based.
                    inter = new Geom2dAPI_InterCurveCurve(check, actualGeometry2dCurves[id]);

                    if (inter.NbPoints() > 0)
                    {
                        for (int l = 1; l <= inter.NbPoints(); l++)
                        {
                            dd = inter.Point(l).Distance(pointCheck);
                            if (Double.IsNaN(d) || (dd < Math.Abs(d)))
                            {
                                d = dd;

                                // Turns the 2D hit back into 3D for the chosen plane. XY puts it
                                // at z = 0, and ZX maps (u, v) to (v, 0, u), undoing the (z, x)
                                // order used for pointCheck.
                                if (Settings.DrawingPlane == CalculationSettings.DrawingPlaneOrientation.XY) p = new gp_Pnt(inter.Point(l).X(), inter.Point(l).Y(), 0);
                                else if (Settings.DrawingPlane == CalculationSettings.DrawingPlaneOrientation.ZX) p = new gp_Pnt(inter.Point(l).Y(), 0, inter.Point(l).X());

                                // Remembers the curve that held the nearest hit, so the window for
                                // the next root point is centred on it.
                                iError = id;
                            }
                        }
                    }
                }

                if (d == 1e10)
                {
                    d = Double.NaN;
                }

                // Vorzeichen von Abweichung an Winkel zwischen Vector Schnittpunkt_Nominalpunkt und Normale anpassen
                if (d != Double.NaN && !RootPoints[i].IsEqual(p, Settings.Tolerance) && Math.Abs(NormalVectors[i].Angle(new gp_Vec(RootPoints[i], p)) - Math.PI) < 0.1d)
                {
                    d = -d;
                }

                if (!Double.IsNaN(d))
                {
                    // Errors and _errorID grow together, keeping Errors[k] paired with
                    // RootPoints[_errorID[k]].
                    Errors.Add(d);
                    _errorID.Add(i);
                }
            }
        }

        /// <summary>
        /// Vergleich der Nominalgeometrie für die Punkte die am nächsten an der Nominalgeometrie liegen
        /// </summary>
        private void CompareNormalNominalPointsNominalSpecial()
        {
            // The even-spacing sampler is used only when the nominal contour has 300 curves or
            // more; smaller contours use the division-based one.
            if (NominalGeometry.Count < 300) GenerateComparisonPoints();
            else GenerateComparisonPointsSpecial();

            Errors = new List<double>();

            gp_Pnt p = new gp_Pnt();
            double d = 0, dd;
            Geom2dAPI_InterCurveCurve inter;

            int rootpointCount = RootPoints.Count;
            int actualGeometryCount = ActualGeometry.Count;

            gp_Pnt work = new gp_Pnt();
            gp_Vec dir = new gp_Vec();

            Geom2d_Curve check;
            gp_Pnt2d pointCheck = new gp_Pnt2d();
            List<Geom2d_Curve> actualGeometry2dCurves = new List<Geom2d_Curve>();

            foreach (GeomAdaptor_Curve gac in ActualGeometry)
            {
                actualGeometry2dCurves.Add(CurveConverter.GeomAdaptorToGeom2D(gac));
            }

            int id;
            for (int i = 0; i < rootpointCount; i++)
            {
                gp_Lin lin = new gp_Lin(RootPoints[i], new gp_Dir(NormalVectors[i].XYZ()));
                // Schnittpunkte von Linie in erstem Rootpoint mit Istgeometrie ermittle
                if (Settings.DrawingPlane == CalculationSettings.DrawingPlaneOrientation.XY) pointCheck = new gp_Pnt2d(RootPoints[i].X(), RootPoints[i].Y());
                else if (Settings.DrawingPlane == CalculationSettings.DrawingPlaneOrientation.ZX) pointCheck = new gp_Pnt2d(RootPoints[i].Z(), RootPoints[i].X());

                check = CurveConverter.GeomAdaptorToGeom2D(new GeomAdaptor_Curve(new Geom_Line(lin)));

                // 1e10 is the "no hit" sentinel. It is turned into NaN after the search, and any
                // real hit is closer than it.
                d = 1e10;
                // Unlike the windowed search, every actual curve is tried for every root point.
                for (int j = 0; j < actualGeometryCount; j++)
                {
                    if (j >= 0)
                    {
                        id = j;
                    }
                    else
                    {
                        id = actualGeometryCount + j;
                    }

                    if (id >= actualGeometryCount)
                    {
                        id = id - actualGeometryCount;
                    }

                    inter = new Geom2dAPI_InterCurveCurve(check, actualGeometry2dCurves[id]);
                    if (inter.NbPoints() > 0)
                    {
                        gp_Pnt help;

                        for (int l = 1; l <= inter.NbPoints(); l++)
                        {
                            dd = inter.Point(l).Distance(pointCheck);
                            if (dd < Math.Abs(d))
                            {
                                help = new gp_Pnt();

                                // Schnittpunkte in Raum zurück konvertieren
                                if (Settings.DrawingPlane == CalculationSettings.DrawingPlaneOrientation.XY) help = new gp_Pnt(inter.Point(l).X(), inter.Point(l).Y(), 0);
                                else if (Settings.DrawingPlane == CalculationSettings.DrawingPlaneOrientation.ZX) help = new gp_Pnt(inter.Point(l).Y(), 0, inter.Point(l).X());

                                // A closer hit is accepted only if its nearest distance to the
                                // whole nominal contour equals its distance from this root point
                                // within tolerance. This rejects hits that lie nearer to another
                                // part of the nominal contour.
                                if (IsDistanceFromBasePointShortesToNominalGeometry(help, dd))
                                {
                                    d = dd;
                                    p = help.MakeCopy();
                                }
                            }
                        }
                    }
                }

                if (d == 1e10)
                {
                    d = Double.NaN;
                }

                // Vorzeichen von Abweichung an Winkel zwischen Vektor Schnittpunkt_Nominalpunkt und Normale anpassen
                if (d != Double.NaN && !RootPoints[i].IsEqual(p, Settings.Tolerance) && Math.Abs(NormalVectors[i].Angle(new gp_Vec(RootPoints[i], p)) - Math.PI) < 0.1d)
                {
                    d = -d;
                }

                // Besides missing hits, zero deviations are left out as well.
                if (!Double.IsNaN(d) && d != 0)
                {
                    Errors.Add(d);
                    _errorID.Add(i);
                }
            }
        }

        /// <summary>
        /// Überprüft ob die Distanz vom Basepointaktualgeo auf der Nominalgeometrie vom kürzesten Abstand zum Nominalgeometrie beträgt
        /// </summary>
        /// <param name="BasePoint">gefundene Punkt</param>
        /// <param name="Distance">gefundene Abstand</param>
        private Boolean IsDistanceFromBasePointShortesToNominalGeometry(gp_Pnt BasePoint, Double Distance)
        {
            // Takes the shortest distance from BasePoint to any nominal curve and reports whether
            // Distance matches it within Settings.Tolerance.
            int count = NominalGeometry.Count;

            double d = 1e10;

            for (int i = 0; i < count; i++)
            {
                GeomAdaptor_Curve curve = NominalGeometry[i];

                // The projection is limited to the curve's own parameter range, so only feet on
                // the trimmed piece count.
                GeomAPI_ProjectPointOnCurve projection = new GeomAPI_ProjectPointOnCurve(BasePoint, curve.Curve(), curve.FirstParameter(), curve.LastParameter());

                if (projection.NbPoints() > 0)
                {
                    if (d > projection.LowerDistance())
                    {
                        d = projection.LowerDistance();
                    }
                }
                // Each projection object is disposed within its own iteration.
                projection.Dispose();
            }

            // If no projection succeeded, d stays 1e10, and the result is false for any ordinary
            // Distance.
            if (Math.Abs(d - Distance) > Settings.Tolerance) return false;

            return true;
        }

        /// <summary>
        /// generiert Punkte an Istgeometriekurve
        /// </summary>
        private void GenerateComparisonPointsOnActualGeometry()
        {
            // Samples the actual contour with the same spacing rule as
            // GenerateComparisonPointsSpecial, but on the actual curves and without normals.
            _basePoints = new List<gp_Pnt>();

            double actualLength = 0;
            foreach (GeomAdaptor_Curve c in ActualGeometry)
            {
                actualLength += _geomAdaptorTools.GetElementLength(c);
            }

            // Example: actual length 80 and MinimumNumberOfPoints 40 give dd = 2, so a curve of
            // length 5 gets n = 3 and four sample points.
            double dd = Math.Round(actualLength / MinimumNumberOfPoints, 5);

            gp_Pnt p = new gp_Pnt();

            foreach (GeomAdaptor_Curve curve in ActualGeometry)
            {

                double start = curve.FirstParameter();

                int n = (int)Math.Ceiling(_geomAdaptorTools.GetElementLength(curve) / dd);

                double L = curve.LastParameter() - curve.FirstParameter();

                for (int i = 0; i <= n; i++)
                {
                    p = curve.Value(start + L / n * i);

                    // A sample within tolerance of the previous one is dropped, so the shared end
                    // and start of consecutive curves appear only once.
                    if (_basePoints.Count == 0 || (_basePoints.Count > 0 && p.Distance(_basePoints[_basePoints.Count - 1]) > Settings.Tolerance))
                    {
                        _basePoints.Add(p.MakeCopy());
                    }
                }
            }
        }

        /// <summary>
        /// Vergleich von Vektorausrichtung auf Nominalgeometrie mit Schnittpunkt der Istgeometrie mit Normalenvektor
        /// </summary>
        private void CompareNormalNominalPointsActual()
        {
            // Here the roles are reversed: points come from the actual contour, and each is
            // projected onto the nominal contour to find its root point and normal.
            GenerateComparisonPointsOnActualGeometry();

            RootPoints = new List<gp_Pnt>();
            Errors = new List<double>();
            NormalVectors = new List<gp_Vec>();

            GeomAdaptor_Curve gNomCurve;
            GeomAPI_ProjectPointOnCurve projectPoint;

            gp_Pnt nomProjectedPoint = new gp_Pnt();
            gp_Vec nomProjectionTangent = new gp_Vec();
            double error = 0;
            double dis;

            int basePointsCount = _basePoints.Count;
            int nominalGeometryCount = NominalGeometry.Count;

            gp_Pnt orientation = new gp_Pnt();

            for (int i = 0; i < basePointsCount; i++)
            {
                bool isInserted = false;
                // 1e10 is the "not found yet" sentinel. The nearest projection over all nominal
                // curves wins.
                error = 1e10;

                for (int k = 0; k < nominalGeometryCount; k++)
                {
                    gNomCurve = NominalGeometry[k];

                    projectPoint = new GeomAPI_ProjectPointOnCurve(_basePoints[i], gNomCurve.Curve(), gNomCurve.FirstParameter(), gNomCurve.LastParameter());

                    if (projectPoint.NbPoints() > 0)
                    {
                        dis = projectPoint.LowerDistance();

                        if (dis < Math.Abs(error))
                        {
                            error = dis;

                            // Stores the foot point and first derivative at the nearest
                            // projection. The derivative becomes the normal after the quarter turn
                            // below and is kept at its own length.
                            gNomCurve.D1(projectPoint.LowerDistanceParameter(), ref nomProjectedPoint, ref nomProjectionTangent);

                            nomProjectionTangent.Rotate(Settings.Plane.Axis(), -Math.PI / 2);
   
                            isInserted = true;

                        }
                    }

                    projectPoint.Dispose();
                }

                if (isInserted)
                {
                    // A root point and normal are added for every base point that projects
                    // somewhere, even if its error is dropped later. So _errorID, which stores the
                    // base point index i, matches the RootPoints index.
                    RootPoints.Add(nomProjectedPoint.MakeCopy());
                    NormalVectors.Add(nomProjectionTangent.MakeCopy());

                    if (error == 1e10)
                    {
                        error = Double.NaN;
                    }

                    // Vorzeichen von Abweichung an Winkel zwischen Vector Schnittpunkt_Nominalpunkt und Normale anpassen
                    if (error != Double.NaN && !RootPoints[RootPoints.Count - 1].IsEqual(_basePoints[i], Settings.Tolerance) && Math.Abs(NormalVectors[NormalVectors.Count-1].Angle(new gp_Vec(RootPoints[RootPoints.Count-1],_basePoints[i])) - Math.PI) < 0.1d)
                    {
                        error = -error;
                    }
                    // Zero and NaN errors are left out, so only real deviations reach Errors.
                    if(!Double.IsNaN(error) && error!=0)
                    {
                        Errors.Add(error);
                        _errorID.Add(i);
                    }
                }
            }
        }
        #endregion

        #region Enum

        /// <summary>
        /// Art der Darstellung der Abweichungen
        /// </summary>
        public enum DrawingStyle
        {
            /// <summary>
            /// Darstellung der Abweichung in Pfeilen
            /// </summary>
            Rays,
            /// <summary>
            /// Darstellung der Abweichung als Linie
            /// </summary>
            Curve,
            /// <summary>
            /// Darstellung der Abweichung als Linie und Pfeilen
            /// </summary>
            RaysCurve
        }

        #endregion
    }
}
