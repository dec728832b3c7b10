using System;
using System.Collections.Generic;
using System.Linq;

namespace Nortabex.Geometry.Tools
{
    using Adaptor2d;
    using BRepAdaptor;
    using BRepBuilderAPI;
    using Core.Classes.Curves;
    using Enumeration;
    using Core.Extensions;
    using Core.Classes;
    using gp;
    using Common;
    using Geom2d;
    using Geom2dAdaptor;
    using Geom2dAPI;
    using GeomAdaptor;
    using Annotations;
    using Tools.Dividing;

    /// <summary>
    ///     Collects functionality to compare profiles.
    ///     The profiles are defined by a list of curves.
    /// </summary>
    [ExcludedFromCodeAnalysis]
    public class ProfileComparison
    {
        /// <summary>
        ///     Constructs the profile comparison by defining the nominal and the actual geometry.
        ///     The one which is passed first is used for the comparison.
        /// </summary>
        /// <param name="nominalGeometry">The nominal geometry.</param>
        /// <param name="actualGeometry">The actual geometry.</param>
        public ProfileComparison(List<ICurve> nominalGeometry, List<ICurve> actualGeometry)
        {
            // The comparison runs in the constructor, so Errors is filled once the object exists
            // and does not follow later changes of the curves.
            NominalCurves = nominalGeometry;
            ActualCurves = actualGeometry;
            CompareNormalsNominalPointsNominal();
        }

        /// <summary>
        ///     Gets a list of errors (means: the distance with direction).
        /// </summary>
        public List<NominalActualError> Errors { get; private set; }

        /// <summary>
        ///     Gets the nominal curves.
        /// </summary>
        private List<ICurve> NominalCurves { get; }

        /// <summary>
        ///     Gets the actual curves.
        /// </summary>
        private List<ICurve> ActualCurves { get; }

        /// <summary>
        ///     Gets the points where the comparison should happen including the corresponding normal.
        /// </summary>
        private List<IPointTangentNormal> NominalData { get; set; }

        /// <summary>
        /// Sample points are taken only on the nominal curves; errors are measured along the
        /// nominal normals at these points.
        /// </summary>
        private void GenerateComparisonData()
        {
            // Select points where the comparison should take place.
            Divide divide = new Divide(this.NominalCurves, 0.0001, 0.2, false);

            this.NominalData = new List<IPointTangentNormal>();
            for (int i = 0; i < this.NominalCurves.Count; i++)
            {
                this.NominalData.AddRange(divide.Parameters[i].Select(d => this.NominalCurves[i].GetPointTangentNormal(d)).ToList());
                // The last point of each curve is dropped because it equals the first point of the
                // next curve in a connected profile; on an open profile the final end point is
                // therefore never compared.
                this.NominalData.Remove(this.NominalData.Last()); // Overlap in points is suppressed this way. This causes no lack of comparison, as the curves should be connected.
            }
        }

        private void CompareNormalsNominalPointsNominal()
        {
            this.GenerateComparisonData();

            this.Errors = new List<NominalActualError>();
            Point result = new Point(0, 0, 0);
            int count = this.NominalData.Count;

            int countA = this.ActualCurves.Count;
            // Actual curves are turned into 2D curves in the XY plane so the OCC curve-curve
            // intersection can be used.
            List<Geom2d_Curve> actualCurves = this.ActualCurves.Select(c => GeomAdaptorCurveToGeom2DCurve(((CurveBase)c).GaCurve)).ToList();
            int lastCStart = 0;

            // Search window around the actual curve hit last time: half of all curves when there
            // are fewer than 100, otherwise 20 on each side.
            int number = (countA < 100) ? countA / 2 : 20; // Number of other sections which should be checked.

            for (int i = 0; i < count; i++)
            {
                // Create line for normal intersection check
                Line nominalNormal = new Line(this.NominalData[i].Point, this.NominalData[i].Normal);
                Geom2d_Curve geomCurveNominalNormal = this.GeomAdaptorCurveToGeom2DCurve((nominalNormal).GaCurve);
                gp_Pnt2d nominalPoint = new gp_Pnt2d(this.NominalData[i].Point.X, this.NominalData[i].Point.Y);

                double actualError = double.NaN;
                int cStart = 0, cEnd = countA;

                // With a single actual curve only index 0 is checked.
                if (countA == 1)
                {
                    cStart = 0;
                    cEnd = 1;
                }
                else if (i > 0)
                {
                    // After the first point only neighbours of the last hit are searched, assuming
                    // consecutive nominal points hit nearby actual curves. The first point
                    // searches all curves.
                    cStart = lastCStart - number;
                    cEnd = lastCStart + number;
                }

                // The bound is inclusive, so the window has 2 * number + 1 entries and may visit
                // one index more than once after wrapping.
                for (int c = cStart; c <= cEnd; c++)
                {
                    int realC;
                    if (c >= 0)
                    {
                        realC = c;
                    }
                    else
                    {
                        // Negative indices wrap to the end, which treats the actual profile as
                        // closed; e.g. -2 with 10 curves gives 8.
                        realC = countA + c;
                    }

                    if (realC >= countA)
                    {
                        realC -= countA;
                    }

                    Geom2dAPI_InterCurveCurve intersection = new Geom2dAPI_InterCurveCurve(geomCurveNominalNormal, actualCurves[realC]);

                    if (intersection.NbPoints() > 0)
                    {
                        for (int p = 1; p <= intersection.NbPoints(); p++)
                        {
                            double dist = intersection.Point(p).Distance(nominalPoint);

                            // The nearest intersection along the normal line wins; its curve
                            // becomes the centre of the next search window.
                            if (double.IsNaN(actualError) || dist < Math.Abs(actualError))
                            {
                                actualError = dist;
                                result = new Point(intersection.Point(p).X(), intersection.Point(p).Y(), 0);
                                lastCStart = realC;
                            }
                        }
                    }
                }

                // Distances above 1E+09 are treated as no result.
                if (actualError > 1E+09)
                {
                    actualError = double.NaN;
                }

                // The sign is set only when the hit differs from the nominal point; a zero error
                // keeps a positive sign.
                if (!double.IsNaN(actualError) && !this.NominalData[i].Point.IsEqual(result, 10E-09))
                {
                    // The error is negative when the hit lies against the normal in X or Y;
                    // near-zero normal components are skipped to avoid dividing by zero.
                    if ((Math.Abs(this.NominalData[i].Normal.X) > 10E-07
                        && (result.X - this.NominalData[i].Point.X) / this.NominalData[i].Normal.X < 0)
                        || (Math.Abs(this.NominalData[i].Normal.Y) > 10E-07
                        && (result.Y - this.NominalData[i].Point.Y) / this.NominalData[i].Normal.Y < 0))
                    {
                        actualError = -actualError;
                    }
                }

                // Points whose normal hits no actual curve give no entry, so Errors can be shorter
                // than the list of sample points.
                if (!double.IsNaN(actualError))
                {
                    this.Errors.Add(new NominalActualError(actualError, this.NominalData[i].Point, this.NominalData[i].Normal.Multiply(actualError), new Point(0, 0, 0)));
                }
            }
        }

        private Geom2d_Curve GeomAdaptorCurveToGeom2DCurve(GeomAdaptor_Curve geomAdaptorCurve)
        {
            // The edge is projected onto the XY plane through the origin to get its 2D parameter
            // curve.
            Geom2dAdaptor_Curve geom2dAdaptorCurve = new BRepAdaptor_Curve2d(geomAdaptorCurve.ToEdge(), new BRepBuilderAPI_MakeFace(new gp_Pln(new gp_Pnt(), new gp_Dir(0, 0, 1))).Face());
            // Trimming to the adaptor's parameter range keeps the intersection limited to the real
            // curve segment.
            return new Geom2d_TrimmedCurve(geom2dAdaptorCurve.Curve(), geom2dAdaptorCurve.FirstParameter(), geom2dAdaptorCurve.LastParameter());
        }
    }
}
