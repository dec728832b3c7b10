/*
 * Runs a thread profile, given as open-contour curves, through AdvancedThreadDistortion and
 * returns points built from the wheel rotation points and radii it computes. It can also simplify
 * those points into lines and arcs. GetSimplifiedDistortedProfile calls GetDistortedProfile, then
 * splits the point chain into straight edges and curved runs. It fits each run with a spline tied
 * to its neighbouring edges, converts the splines to arcs and lines, sorts the result and merges
 * nearly collinear neighbouring lines. Both methods replace _profile with its sorted order, and
 * Profile is only filled as a side effect of GetDistortedProfile.
 */
using Nortabex.Geometry.Common;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Geom;
using GeomAdaptor;
using gp;
using Nortabex.Geometry.Classes;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Tools.Dividing;
using Nortabex.OCCTools.Collections;
using Nortabex.ToolCollection.TCGrinding.Thread;
using Nortabex.ToolCollection.TCMath.Geometry;

namespace Nortabex.OCCTools.Tools
{
    public class AdvancedThreadDistortionHandler
    {
        private List<GeomAdaptor_Curve> _profile;
        private double _coreDiameter;
        private double _pitch;
        private bool _innerGrinding;
        /// <summary>
        /// Passed with _segmentHeight to Divide in GetDistortedProfile; changes through the
        /// properties only affect later calls, because the points are rebuilt on every call.
        /// </summary>
        private double _segmentWidth = 0.002;
        private double _segmentHeight = 0.000001;

        /// <summary>
        /// Only the list reference is stored; no sorting or dividing happens until
        /// GetDistortedProfile runs.
        /// </summary>
        public AdvancedThreadDistortionHandler(List<GeomAdaptor_Curve> profile, double coreDiameter, double pitch, bool innerGrinding)
        {
            _profile = profile;
            _coreDiameter = coreDiameter;
            _pitch = pitch;
            _innerGrinding = innerGrinding;
        }

        public double SegmentHeight {  get { return _segmentHeight; } set { _segmentHeight = value; } }

        public double SegmentWidth { get { return _segmentWidth; } set { _segmentWidth = value; } }

        public double CoreDiameter { get { return _coreDiameter; } set { _coreDiameter = value; } }

        public double Pitch { get { return _pitch; } set { _pitch = value; } }

        public bool InnerGrinding { get { return _innerGrinding; } set { _innerGrinding = value; } }

        public List<gp_Pnt> GetDistortedProfile()
        {
            // Divide needs the curves in end-to-end order; the sorted list replaces _profile, so
            // the list held here is no longer the caller's list.
            _profile = new SortCurves(_profile, TypeOfContour.Open).SortedGeomAdaptorCurves;
            Divide divide = new Divide(_profile.ToICurve(), _segmentHeight, _segmentWidth, true);

            List<Point2D> point2DProfile = new List<Point2D>();
            // Profile keeps the undistorted divided points, cast to the core Point type to reach
            // their gp_Pnt; it is overwritten on every call.
            Profile = divide.Points.Select(p => ((Nortabex.Geometry.Core.Classes.Point)p).GpPoint).ToList();
            for (int i = 0; i < divide.Points.Count; i++)
            {
                // Only X and Y are passed on, so the distortion works in the XY plane and any Z of
                // the divided points is dropped.
                point2DProfile.Add(new Point2D(divide.Points[i].X, divide.Points[i].Y));
            }
            // The 20° angle is given in radians and is reused below for the offset of the returned
            // points; these uses must be changed together.
            AdvancedThreadDistortion advancedThreadDistortion = new AdvancedThreadDistortion(point2DProfile, _coreDiameter, _pitch, Nortabex.ToolCollection.TCMath.MathHelper.DegreeToRad(20), _innerGrinding);
            Stopwatch sw = new Stopwatch();
            sw.Start();
            List<Point2D> distortedPoints = advancedThreadDistortion.GetDistoredProfile();
            sw.Stop();
            Console.WriteLine("GetDistoredProfile " + sw.ElapsedMilliseconds + "ms.");
            List<gp_Pnt> gpPointList = new List<gp_Pnt>();
            for (int i = 0; i < distortedPoints.Count; i++) { gpPointList.Add(new gp_Pnt(distortedPoints[i].X, distortedPoints[i].Y, 0)); }
            List<double> distances = new List<double>();
            distances.Add(0.0);
            for (int i = 0; i < gpPointList.Count - 1; i++)
                distances.Add(advancedThreadDistortion.WheelRotationPoints[0].Distance(advancedThreadDistortion.WheelRotationPoints[i + 1]));
            // The list is rebuilt from WheelRadius, so one point is returned per radius, not per
            // distorted point; WheelRotationPoints must have at least as many entries.
            gpPointList = new List<gp_Pnt>();
            // Each point is the rotation point moved by its radius along (sin 20°, -cos 20°);
            // radius 10 at rotation point (0, 0) gives about (3.420, -9.397, 0).
            for (int i = 0; i < advancedThreadDistortion.WheelRadius.Count; i++)
                gpPointList.Add(new gp_Pnt(advancedThreadDistortion.WheelRotationPoints[i].X + advancedThreadDistortion.WheelRadius[i] * Math.Sin(Nortabex.ToolCollection.TCMath.MathHelper.DegreeToRad(20)), advancedThreadDistortion.WheelRotationPoints[i].Y - advancedThreadDistortion.WheelRadius[i] * Math.Cos(Nortabex.ToolCollection.TCMath.MathHelper.DegreeToRad(20)), 0));

            List<double> profilW = distortedPoints.Select(point => point.X).ToList();
            AdvancedThreadGrinding grinding = new AdvancedThreadGrinding(advancedThreadDistortion.WheelRotationPoints, advancedThreadDistortion.WheelRadius, Nortabex.ToolCollection.TCMath.MathHelper.DegreeToRad(20), profilW, 3, CoreDiameter, Pitch);
            return gpPointList;
        }

        /// <summary>
        /// Null until GetDistortedProfile has run; afterwards it holds the divided input points of
        /// the last call.
        /// </summary>
        public List<gp_Pnt> Profile
        {
            get; private set;
        }
        /// <summary>
        /// Returns the distorted profile as lines and arcs in contour order. angtol is the largest
        /// angle, in radians, that a segment may turn from the first segment of a straight run; the
        /// default 0.0001° is about 1.75e-6 rad. With fewer than three points the main loop is
        /// never entered, so no edges or runs are built.
        /// </summary>
        public List<GeomAdaptor_Curve> GetSimplifiedDistortedProfile(double angtol = 0.0001 * Math.PI / 180)
        {
            _profile = new SortCurves(_profile, TypeOfContour.Open).SortedGeomAdaptorCurves;
            List<GeomAdaptor_Curve> simplifiedProfile = new List<GeomAdaptor_Curve>();
            List<gp_Pnt> pointList = GetDistortedProfile();


            // Vectors are built between neighbouring points, and a repeated point would give a
            // zero-length gp_Vec whose Angle cannot be computed.
            pointList = new Nortabex.OCCTools.Collections.gpToolCollection().RemoveEqualPoints(pointList);

            gp_Vec vector2;
            int index = 0;
            //Bogenförmige Anteile setzen sich aus nicht geraden Anteilen zusammen. Dabei ist der erste und letzte Punkt ein geradliniger Anteil des Profils und dadurch als
            //geradliniger Bestandteil im simplifiedProfile enthalten.
            //2 Listen speichern die Indexen der nicht geradlinigen Anteile und die Punkte der Bögen selbst. Die geraden Anteile selbst werden als GeomAdaptor_Curve gespeichert.
            List<int> nonStraightIndicies = new List<int>();
            List<List<gp_Pnt>> nonStraightParts = new List<List<gp_Pnt>>();
            // NSP gathers the points of the curved run being built; it is handed to
            // nonStraightParts and replaced whenever a straight edge or the end of the chain
            // closes the run.
            List<gp_Pnt> NSP = new List<gp_Pnt>();

            // Stops two points before the end because each step also reads pointList[index + 1]
            // for the following vector.
            while (index < pointList.Count - 2)
            {
                #region searching straight elements
                int firstIndex = index;
                gp_Vec vector1 = new gp_Vec(pointList[firstIndex], pointList[firstIndex + 1]);
                // Each following segment is compared with vector1, the first segment of the run,
                // not with its neighbour, so a slow turn ends the run once the total turn reaches
                // angtol.
                do
                {
                    index++;
                    vector2 = new gp_Vec(pointList[index], pointList[index + 1]);
                }
                while (index < pointList.Count - 2 && vector1.Angle(vector2) < angtol);

                // Stepping back hands the last straight segment to the next pass, so the edge and
                // the following curved run share a point. Example: with points 0 to 3 collinear
                // and segment 3→4 bent, the loop stops at 3, the edge runs 0→2, and point 2
                // becomes the next run's first point.
                if (index < pointList.Count - 2 && index - firstIndex > 1)
                {
                    index--;
                }
                #endregion
                // The scan reached the last segment. Either the tail from firstIndex becomes one
                // straight edge to the last point, or, if the last segment turned away, the whole
                // tail becomes the final curved run, including any straight segments at its start.
                if (index == pointList.Count - 2)
                {
                    if (vector1.Angle(vector2) < angtol)
                    {
                        if (NSP.Count > 0)
                        {
                            // Adding the edge's start point ends the pending run exactly where the
                            // edge begins.
                            NSP.Add(pointList[firstIndex]);
                            // The recorded index is the position the next edge will take, so the
                            // run lies between simplifiedProfile[index - 1] and
                            // simplifiedProfile[index].
                            nonStraightIndicies.Add(simplifiedProfile.Count);
                            nonStraightParts.Add(NSP);
                            NSP = new List<gp_Pnt>();
                        }
                        // Setting index to the last point ends the edge there and also ends the
                        // while loop.
                        index = pointList.Count - 1;
                        simplifiedProfile.Add(new BRepAdaptor.BRepAdaptor_Curve( new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(pointList[firstIndex], pointList[index]).Edge()).Curve());
                    }
                    else
                    {
                        for (int i = firstIndex; i < pointList.Count; i++)
                        {
                            NSP.Add(pointList[i]);
                        }
                        // This index equals the number of edges, which marks a run with no
                        // straight edge after it.
                        nonStraightIndicies.Add(simplifiedProfile.Count);
                        nonStraightParts.Add(NSP);
                        NSP = new List<gp_Pnt>();
                    }
                }
                else if (index - firstIndex > 1)
                {
                    if (NSP.Count > 0)
                    {
                        NSP.Add(pointList[firstIndex]);
                        nonStraightIndicies.Add(simplifiedProfile.Count);
                        nonStraightParts.Add(NSP);
                        NSP = new List<gp_Pnt>();
                    }
                    // At least two collinear segments were found before the bend, so firstIndex to
                    // the stepped-back index becomes one edge.
                    simplifiedProfile.Add(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(pointList[firstIndex], pointList[index]).Edge()).Curve());
                }
                else
                {
                    // A segment that turns right away marks firstIndex as a curved point; the next
                    // pass starts from the following point.
                    NSP.Add(pointList[firstIndex]);
                }
            }
            // Curved pieces come back grouped per run and are appended after all edges, so the
            // sort below restores contour order.
            List<List<GeomAdaptor_Curve>> convertedParts = convertNonStraightPartsToArcs(nonStraightParts, nonStraightIndicies, simplifiedProfile);

            List<GeomAdaptor_Curve> finalList = new List<GeomAdaptor_Curve>();
            finalList.AddRange(simplifiedProfile);
            foreach (List<GeomAdaptor_Curve> curveList in convertedParts)
            {
                finalList.AddRange(curveList);
            }
            SortCurves sc = new SortCurves(finalList, TypeOfContour.Open);
            finalList = sc.SortedGeomAdaptorCurves;
            return connectElements(finalList);
        }

        /// <summary>
        /// For each run, fits a spline through its points and pulls its ends onto the neighbouring
        /// edges with their tangents, within 1e-5. It then converts the spline to arcs and lines
        /// with tolerance 0.0005. The returned lists follow nonStraightParts in order, one list per
        /// run.
        /// </summary>
        private List<List<GeomAdaptor_Curve>> convertNonStraightPartsToArcs(List<List<gp_Pnt>> nonStraightParts, List<int> nonStraightIndicies, List<GeomAdaptor_Curve> straightParts)
        {
            List<List<GeomAdaptor_Curve>> curvesList = new List<List<GeomAdaptor_Curve>>();

            GeomToolCollection toolCollection = new GeomToolCollection();
            for (int i = 0; i < nonStraightParts.Count; i++)
            {
                Geom_BSplineCurve spline = toolCollection.MakeSpline(nonStraightParts[i],false,true);
                gp_Pnt point = new gp_Pnt();
                gp_Vec vector = new gp_Vec();
                int fehlercode = 0;
                // Index 0 means no edge precedes the run, so the spline's start is not moved.
                if (nonStraightIndicies[i] != 0)
                {
                    // The edge before the run sits at index - 1; its end point and first
                    // derivative there become the spline's start point and tangent.
                    GeomAdaptor_Curve straightBeforeSpline = straightParts[nonStraightIndicies[i]-1];
                    straightBeforeSpline.D1(straightBeforeSpline.LastParameter(),ref point,ref vector);
                    spline.MovePointAndTangent(spline.FirstParameter(), point, vector, 0.00001, -1, 0,ref fehlercode);
                }
                // An index equal to the edge count marks the final run, which has no following
                // edge.
                if (nonStraightIndicies[i] < straightParts.Count)
                {
                    GeomAdaptor_Curve straightAfterSpline = straightParts[nonStraightIndicies[i]];
                    straightAfterSpline.D1(straightAfterSpline.FirstParameter(), ref point, ref vector);
                    // The start point and first derivative of the following edge fix the spline's
                    // end; the two condition arguments are swapped relative to the start call
                    // because the other end is being moved.
                    spline.MovePointAndTangent(spline.LastParameter(), point, vector, 0.00001,0, -1,ref fehlercode);
                }else
                {
                    point = nonStraightParts[i].Last();
                    // Without a following edge, the end is moved to the run's last point with its
                    // tangent set to +X.
                    vector = new gp_Vec(1, 0, 0);
                    spline.MovePointAndTangent(spline.LastParameter(), point, vector, 0.00001, 0, -1, ref fehlercode);
                }

                ConverterSplineToArcsAndLines converter = new ConverterSplineToArcsAndLines(new BRepAdaptor.BRepAdaptor_Curve(new  BRepBuilderAPI.BRepBuilderAPI_MakeEdge(spline).Edge()).Curve(), 0.0005);
                List<GeomAdaptor_Curve> curves = new List<GeomAdaptor_Curve>();
                

                // If the conversion reports an error, curves stays empty and this run adds no
                // geometry to the result.
                if (converter.Error == ConverterSplineToArcsAndLines.ErrorCode.None)
                {
                    
                    foreach (GeomAdaptor_Curve curve in converter.ConvertedSpline)
                    {

                            if (curve.GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Circle)
                            {
                                // r(1 − cos(Δ/2)) is the sagitta of an arc with angle parameter
                                // span Δ; when it is below 1e-6 the arc is replaced by a line
                                // between its ends. Example: r = 10 and Δ = 0.0008 rad give about
                                // 8e-7, so a line is used.
                                if (curve.Circle().Radius() * (1 - Math.Cos((curve.LastParameter() - curve.FirstParameter()) / 2)) < 0.000001)
                                {
                                    curves.Add(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(curve.Value(curve.FirstParameter()), curve.Value(curve.LastParameter())).Edge()).Curve());
                                }
                                else
                                {
                                    curves.Add(curve);
                                }
                            }
                            else
                            {
                                curves.Add(curve);
                            }

                 }
                }
                curvesList.Add(curves);
            }
            return curvesList;
        }

        /// <summary>
        /// Merges runs of consecutive lines into single lines while every inner joint stays within
        /// 0.0003 of the chord from the run's first start to its current end. Circles are copied
        /// through and close any pending run. After a run's first line only end points are used, so
        /// consecutive lines are taken to meet end to start.
        /// </summary>
        private List<GeomAdaptor_Curve> connectElements(List<GeomAdaptor_Curve> curves)
        {
            List<GeomAdaptor_Curve> approximatedCurves = new List<GeomAdaptor_Curve>();
            List<gp_Pnt> pointList = new List<gp_Pnt>();
            // first is true while a run of lines is pending in pointList.
            bool first = false;
            Nortabex.ToolCollection.TCMath.Algorithms.Trigonometry trigo = new Nortabex.ToolCollection.TCMath.Algorithms.Trigonometry();
            for (int i = 0; i < curves.Count; i++)
            {
                if(curves[i].GetCurveType()==GeomAbs.GeomAbs_CurveType.GeomAbs_Circle)
                {
                    if (first)
                    {
                        // A circle closes the pending run as one line from its first start to its
                        // last end, placed before the circle.
                        approximatedCurves.Add(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(pointList[0], pointList[pointList.Count - 1]).Edge()).Curve());
                        first = false;
                    }
                    approximatedCurves.Add(curves[i]);
                }
                else
                {
                    if (!first)
                    {
                        first = true;
                        pointList = new List<gp_Pnt>();
                        pointList.Add(curves[i].Value(curves[i].FirstParameter()));
                        pointList.Add(curves[i].Value(curves[i].LastParameter()));
                    }
                    else
                    {
                        pointList.Add(curves[i].Value(curves[i].LastParameter()));
                        double maximalDistance = 0;
                        // The loop stops before Count - 1, so every intermediate point, including
                        // the joint before the just-added point, is checked against the chord.
                        for (int j = 1; j < pointList.Count-1; j++)
                        {
                            double distance = trigo.GetDistancePointLine(new Point3D(pointList[0].X(), pointList[0].Y(), pointList[0].Z()), new Point3D(pointList[pointList.Count-1].X(), pointList[pointList.Count - 1].Y(), pointList[pointList.Count - 1].Z()), new Point3D(pointList[j].X(), pointList[j].Y(), pointList[j].Z()));
                            if (distance>maximalDistance)
                            {
                                maximalDistance = distance;
                            }
                        }
                        // Example: lines (0,0)-(1,0), (1,0)-(2,0.0001) and (2,0.0001)-(3,0) give
                        // joint deviations of 0 and 0.0001 from the chord (0,0)-(3,0), so they
                        // become one line (0,0)-(3,0).
                        if (maximalDistance>0.0003)
                        {
                            if (pointList.Count==3)
                            {
                                approximatedCurves.Add(curves[i]);
                            }
                            if (pointList.Count > 3)
                            {
                                // A run of two or more lines is emitted from its first start to
                                // the joint before the current line.
                                approximatedCurves.Add(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(pointList[0], pointList[pointList.Count-2]).Edge()).Curve());
                            }
                            // Decrementing i makes the loop revisit the current line, which then
                            // starts a new run.
                            i--;
                            pointList = new List<gp_Pnt>();
                            first = false;
                        }
                    }
                }
            }
            // A run still pending after the last curve is emitted as one line.
            if (first)
            {
                approximatedCurves.Add(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(pointList[0], pointList[pointList.Count - 1]).Edge()).Curve());
            }
            return approximatedCurves;
        }
    }
}
