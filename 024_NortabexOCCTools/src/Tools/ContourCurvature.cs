/*
 * Samples curvature, signed radius, parameter, point and tangent along a closed planar contour
 * made of lines, circular arcs and B-splines, and reports the extreme positive and negative
 * curvatures. The constructor first sorts the curves into closed order and passes them to
 * SetDirection with the origin and counterclockwise. It then runs CalculateCurvatures, followed by
 * CalcualateMinMax, which reads the Curvatures list that the first step fills. The five output
 * lists are appended together, so one index refers to the same sample in each. Arcs are sampled
 * directly, runs of joined lines meeting at shallow corners go to PolylineCurvature, and splines
 * go to SplineCurvature.
 */
using Nortabex.Geometry.Common;
using GeomAdaptor;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.OCCTools.Collections;
using System;
using System.Collections.Generic;

namespace Nortabex.OCCTools.Tools
{
    public class ContourCurvature
    {
        #region members
        /// <summary>
        /// Segments in closed order after sorting and direction setting; CalculateCurvatures
        /// indexes it with wrap-around from the last segment back to the first.
        /// </summary>
        List<GeomAdaptor_Curve> _contour;

        GeomAdaptorToolCollection _toolCollection = new GeomAdaptorToolCollection();

        /// <summary>
        /// When true, arcs also get interior samples at a fixed angular step, not only samples at
        /// their two ends.
        /// </summary>
        bool _forGraphicalUse;
        #endregion

        #region outputs
        /// <summary>
        /// Signed per sample: negative for arcs found clockwise, positive for other arcs, zero for
        /// plain line samples.
        /// </summary>
        public List<double> Curvatures { get; private set; }
        /// <summary>
        /// The Min/Max curvature and radius properties hold magnitudes, and stay NaN when no sample
        /// of that sign exceeds the tolerance.
        /// </summary>
        public double MinPosCurvature { get; private set; }
        public double MaxPosCurvature { get; private set; }
        public double MinNegCurvature { get; private set; }
        public double MaxNegCurvature { get; private set; }

        /// <summary>
        /// Signed radius per sample, matching Curvatures in sign; a line sample stores 0 rather
        /// than an infinite radius.
        /// </summary>
        public List<double> Radius { get; private set; }
        public double MinPosRadius { get; private set; }
        public double MaxPosRadius { get; private set; }
        public double MinNegRadius { get; private set; }
        public double MaxNegRadius { get; private set; }

        /// <summary>
        /// Curve parameter of each sample on its own segment or spline, so values restart with each
        /// segment.
        /// </summary>
        public List<double> Parameters { get; private set; }
        public List<gp.gp_Pnt> Points { get; private set; }
        public List<gp.gp_Vec> Tangents { get; private set; }
        #endregion

        #region constructor
        /// <summary>
        /// Method to call the calculate methods
        /// </summary>
        /// <param name="contour"></param>
        /// <param name="forGraphicalUse"></param>
        public ContourCurvature(List<GeomAdaptor_Curve> contour, bool forGraphicalUse)
        {
            _forGraphicalUse = forGraphicalUse;

            // The sort must come first so that SetDirection and the wrap-around logic see
            // consecutive, joined segments.
            _contour = new SortCurves(contour, TypeOfContour.Closed).SortedGeomAdaptorCurves;

            _contour = _toolCollection.SetDirection(_contour, new gp.gp_Pnt(0d, 0d, 0d), Direction.CounterClockWise);

            // Each step has its own try, so an exception while sampling still lets the min/max
            // pass run over the samples gathered so far; an exception in either step is discarded.
            try
            {
                CalculateCurvatures();
            }
            catch
            { }

            try
            {
                CalcualateMinMax();
            }
            catch
            { }
        }
        #endregion

        void CalculateCurvatures()
        {
            // The lists are recreated here, so every sample appended below lands at the same index
            // in all five.
            Curvatures = new List<double>();
            Radius = new List<double>();
            Parameters = new List<double>();
            Points = new List<gp.gp_Pnt>();
            Tangents = new List<gp.gp_Vec>();

            GeomAbs.GeomAbs_CurveType type;

            // p and v are reused as D1 outputs for every sample; the stored entries go through
            // MakeCopy.
            gp.gp_Pnt p = new gp.gp_Pnt();
            gp.gp_Vec v = new gp.gp_Vec();

            // i marks the last segment still to visit; the backward scan for a leading line can
            // lower it, so tail lines already merged into the first polyline are not visited
            // again.
            for (int i = _contour.Count - 1, j = 0; j <= i; j++)
            {
                type = _contour[j].GetCurveType();

                if (type == GeomAbs.GeomAbs_CurveType.GeomAbs_Circle)
                {
                    gp.gp_Circ circle = _contour[j].Circle();

                    // Clockwise arcs get negative curvature and radius; the else branch handles
                    // every other direction with positive values.
                    if (_toolCollection.GetCircleDirection(_contour[j]) == Direction.ClockWise) // CW
                    {
                        // Each arc emits a sample at its first parameter, optional interior
                        // samples and a sample at its last parameter; the neighbouring segment
                        // emits its own sample at a shared joint, so joints appear twice.
                        Curvatures.Add(-1d / circle.Radius());
                        Radius.Add(-circle.Radius());
                        Parameters.Add(_contour[j].FirstParameter());
                        _contour[j].D1(Parameters[Parameters.Count - 1], ref p, ref v);
                        Points.Add(p.MakeCopy());
                        Tangents.Add(v.MakeCopy());

                        if (_forGraphicalUse)
                        {
                            // for graphical use we need to create a point in every 0.08726646259971647 radians 
                            double density = (_contour[j].LastParameter() - _contour[j].FirstParameter())
                                / Math.Ceiling(((_contour[j].LastParameter() - _contour[j].FirstParameter()) 
                                / 0.08726646259971647));

                            double parx = _contour[j].FirstParameter() + density;
                            // The strict comparison keeps the endpoint out of the loop, since it
                            // is added right after it.
                            while (parx < _contour[j].LastParameter())
                            {
                                Curvatures.Add(-1d / circle.Radius());
                                Radius.Add(-circle.Radius());
                                Parameters.Add(parx);
                                _contour[j].D1(Parameters[Parameters.Count - 1], ref p, ref v);
                                Points.Add(p.MakeCopy());
                                Tangents.Add(v.MakeCopy());

                                parx += density;
                            }
                        }

                        Curvatures.Add(-1d / circle.Radius());
                        Radius.Add(-circle.Radius());
                        Parameters.Add(_contour[j].LastParameter());
                        _contour[j].D1(Parameters[Parameters.Count - 1], ref p, ref v);
                        Points.Add(p.MakeCopy());
                        Tangents.Add(v.MakeCopy());
                    }
                    else // CC
                    {
                        Curvatures.Add(1d / circle.Radius());
                        Radius.Add(circle.Radius());
                        Parameters.Add(_contour[j].FirstParameter());
                        _contour[j].D1(Parameters[Parameters.Count - 1], ref p, ref v);
                        Points.Add(p.MakeCopy());
                        Tangents.Add(v.MakeCopy());

                        // for graphical use we need to create a point in every 0.08726646259971647 radians 
                        if (_forGraphicalUse)
                        {
                            // Here the step is fixed rather than evened out: a span of 2.5 steps
                            // gives interior samples at one and two steps, leaving a last gap of
                            // half a step.
                            double density = 0.08726646259971647;
                            double parx = _contour[j].FirstParameter() + density;
                            while (parx < _contour[j].LastParameter())
                            {
                                Curvatures.Add(1d / circle.Radius());
                                Radius.Add(circle.Radius());
                                Parameters.Add(parx);
                                _contour[j].D1(Parameters[Parameters.Count - 1], ref p, ref v);
                                Points.Add(p.MakeCopy());
                                Tangents.Add(v.MakeCopy());

                                parx += density;
                            }
                        }

                        Curvatures.Add(1d / circle.Radius());
                        Radius.Add(circle.Radius());
                        Parameters.Add(_contour[j].LastParameter());
                        _contour[j].D1(Parameters[Parameters.Count - 1], ref p, ref v);
                        Points.Add(p.MakeCopy());
                        Tangents.Add(v.MakeCopy());
                    }
                }
                else if (type == GeomAbs.GeomAbs_CurveType.GeomAbs_Line)
                {
                    // Set when the backward scan consumed every segment, meaning the whole contour
                    // is one line run and the outer loop must end after this output.
                    bool isBreak = false;

                    // Starts as the current line's two ends; the backward scan prepends points and
                    // the forward scan appends them.
                    List<gp.gp_Pnt> polyLine = new List<gp.gp_Pnt>();
                    polyLine.Add(_contour[j].Value(_contour[j].FirstParameter()));
                    polyLine.Add(_contour[j].Value(_contour[j].LastParameter()));

                    // Only at the first segment, and only if the contour ends in a line, can the
                    // run continue across the closing joint, so lines are collected backwards from
                    // the end.
                    if (j == 0 && _contour[_contour.Count - 1].GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Line)
                    {
                        // Example: for [L0, A1, L2, L3] with both tail joints accepted, i=3
                        // inserts nothing, i=2 prepends L2's end, the arc stops the scan at i=1,
                        // and L2's start is prepended, giving L2 start, L3 start, L0 start, L0
                        // end; the outer loop then ends after the arc.
                        int successor = 0;
                        // successor is the segment that the current i must connect to; it moves back
                        // with each accepted segment.
                        for (; i >= 0 && _contour[i].GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Line; --i)
                        {
                            // A segment joins only if its end meets, within the global tolerance,
                            // the start of the segment it precedes.
                            if (!_contour[i].Value(_contour[i].LastParameter()).IsEqual(_contour[successor].Value(_contour[successor].FirstParameter()), GlobalCalculationSettings.Instance.Tolerance))
                                break;

                            double angle = Math.Abs(_contour[i].CornerAngleAt(_contour[successor]));

                            // Corners sharper than BoundaryAngleInnerCorner, or within
                            // ToleranceRadian of straight, end the run.
                            if (angle <= GlobalCalculationSettings.Instance.BoundaryAngleInnerCorner
                                &&
                                angle > GlobalCalculationSettings.Instance.ToleranceRadian)
                            {
                                // it must be included in the polyline
                                if (i < _contour.Count - 1)
                                {
                                    // Skipped for the last segment because its end meets the first
                                    // line's start, which is already polyLine[0].
                                    polyLine.Insert(0, _contour[i].Value(_contour[i].LastParameter()));
                                }
                            }
                            else
                                break;

                            successor = i;
                        }

                        // The loop inserts only end points, so the start of the earliest accepted
                        // segment is added here.
                        if (successor != 0)
                        {
                            // we need to add the actual point again
                            polyLine.Insert(0, _contour[successor].Value(_contour[successor].FirstParameter()));
                        }

                        // i reaches -1 only when every segment was a joined line with an accepted
                        // corner.
                        if (i == -1)
                        {
                            isBreak = true;
                        }
                    }

                    if (!isBreak)
                    {
                        // start to find poly lines
                        for (; j < _contour.Count - 1 && _contour[j + 1].GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Line; j++)
                        {
                            // Continues from the run's current last point; j advances with each
                            // accepted line and is left at the last one merged, so the outer j++
                            // moves past the whole run.
                            if (!polyLine[polyLine.Count - 1].IsEqual(_contour[j + 1].Value(_contour[j + 1].FirstParameter()), GlobalCalculationSettings.Instance.Tolerance))
                                break;

                            double angle = Math.Abs(_contour[j].CornerAngleAt(_contour[j + 1]));

                            // Only corners between the tolerance angle and the inner-corner
                            // boundary angle continue the run.
                            if (angle <= GlobalCalculationSettings.Instance.BoundaryAngleInnerCorner
                                &&
                                angle > GlobalCalculationSettings.Instance.ToleranceRadian)
                            {
                                polyLine.Add(_contour[j + 1].Value(_contour[j + 1].LastParameter()));
                            }
                            else
                                break;
                        }
                    }

                    if (polyLine.Count > 2)
                    {
                        // there is at least one corner in the polyline
                        // break in arcparts
                        PolylineCurvature polylineCurvature = new PolylineCurvature();
                        // The polyline is sampled as a whole; its outputs replace per-line
                        // samples, including those of lines merged from the end of the contour.
                        polylineCurvature.CalculateCurvature(polyLine);

                        // The parameters are those of the spline through the polyline's points.
                        Curvatures.AddRange(polylineCurvature.Curvatures);
                        Radius.AddRange(polylineCurvature.Radius);
                        Parameters.AddRange(polylineCurvature.Parameters);
                        Points.AddRange(polylineCurvature.Points);
                        Tangents.AddRange(polylineCurvature.Tangents);
                    }
                    else
                    {
                        // A single line whose joints or corner angles failed the tests gets zero
                        // curvature and radius at both ends.
                        Curvatures.Add(0d);
                        Radius.Add(0d);
                        Parameters.Add(_contour[j].FirstParameter());
                        _contour[j].D1(Parameters[Parameters.Count - 1], ref p, ref v);
                        Points.Add(p.MakeCopy());
                        Tangents.Add(v.MakeCopy());

                        Curvatures.Add(0d);
                        Radius.Add(0d);
                        Parameters.Add(_contour[j].LastParameter());
                        _contour[j].D1(Parameters[Parameters.Count - 1], ref p, ref v);
                        Points.Add(p.MakeCopy());
                        Tangents.Add(v.MakeCopy());
                    }

                    // After an all-line contour no other segment remains, so the outer loop stops
                    // here.
                    if (isBreak)
                        break;
                }
                else if (type == GeomAbs.GeomAbs_CurveType.GeomAbs_BSplineCurve)
                {
                    // Each spline is sampled on its own; SplineCurvature supplies curvature,
                    // radius and parameters.
                    SplineCurvature splineCurvature = new SplineCurvature(new List<GeomAdaptor_Curve>() { _contour[j] });

                    Curvatures.AddRange(splineCurvature.Curvatures);
                    Radius.AddRange(splineCurvature.Radius);
                    Parameters.AddRange(splineCurvature.Parameters);

                    // Points and tangents are evaluated here at SplineCurvature's parameters so
                    // that all five lists stay aligned.
                    for (int m = 0; m < splineCurvature.Parameters.Count; ++m)
                    {
                        _contour[j].D1(splineCurvature.Parameters[m], ref p, ref v);
                        Points.Add(p.MakeCopy());
                        Tangents.Add(v.MakeCopy());
                    }
                }
            }
        }

        /// <summary>
        /// Finds the min and max curvature and radius
        /// Searchs the min and the max curvature between an interally given tolerance value
        /// </summary>
        void CalcualateMinMax()
        {
            // NaN marks "not found yet" and remains when no sample of that sign passes the
            // tolerance.
            MinPosCurvature = MinNegCurvature = double.NaN;
            MaxPosCurvature = MaxNegCurvature = double.NaN;

            MinPosRadius = MinNegRadius = double.NaN;
            MaxPosRadius = MaxNegRadius = double.NaN;

            double curv;

            for (int i = 0; i < Curvatures.Count; i++)
            {
                curv = Curvatures[i];

                // Samples within the tolerance of zero, such as line samples, are ignored.
                if (Math.Abs(curv) > GlobalCalculationSettings.Instance.Tolerance)
                {
                    if (curv >= 0)
                    {
                        // Example: Curvatures {0.5, 0.1, -0.2} give MinPosCurvature 0.1 with
                        // MaxPosRadius 10, and MaxPosCurvature 0.5 with MinPosRadius 2.
                        if (double.IsNaN(MinPosCurvature) || curv < MinPosCurvature)
                        {
                            MinPosCurvature = curv;
                            // The smallest curvature is the largest radius, so the radius extremes
                            // are paired crosswise with the curvature extremes.
                            MaxPosRadius = 1 / curv;
                        }

                        if (double.IsNaN(MaxPosCurvature) || curv > MaxPosCurvature)
                        {
                            MaxPosCurvature = curv;
                            MinPosRadius = 1 / curv;
                        }
                    }
                    else
                    {
                        // Negative values are flipped, so the Neg properties hold magnitudes and
                        // positive radii: -0.2 yields MinNegCurvature and MaxNegCurvature of 0.2
                        // and both radii of 5.
                        curv *= -1;

                        if (double.IsNaN(MinNegCurvature) || curv < MinNegCurvature)
                        {
                            MinNegCurvature = curv;
                            MaxNegRadius = 1 / curv;
                        }

                        if (double.IsNaN(MaxNegCurvature) || curv > MaxNegCurvature)
                        {
                            MaxNegCurvature = curv;
                            MinNegRadius = 1 / curv;
                        }
                    }
                }
            }
        }
    }
}
