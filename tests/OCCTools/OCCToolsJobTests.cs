using System;
using System.Collections.Generic;
using System.Linq;
using Bnd;
using BRepBndLib;
using Geom;
using GeomAdaptor;
using gp;
using Nortabex.Geometry.Classes;
using Nortabex.Geometry.Core.Enumeration;
using Nortabex.OCCTools;
using Nortabex.OCCTools.Graphic;
using Nortabex.OCCTools.NCGeneration;
using Nortabex.OCCTools.Tools;
using NUnit.Framework;

namespace Nortabex.Tests.OCCTools
{
    public class OCCToolsJobTests
    {
        private static GeomAdaptor_Curve Circle(double x, double radius) =>
            new GeomAdaptor_Curve(new Geom_Circle(new gp_Circ(new gp_Ax2(new gp_Pnt(x, 0, 0), new gp_Dir(0, 0, 1)), radius)), 0, 2 * Math.PI);

        /// <summary>The bounding box of the shapes as xMin, xMax, yMin, yMax, zMin, zMax.</summary>
        internal static double[] Box(IEnumerable<TopoDS.TopoDS_Shape> shapes)
        {
            var box = new Bnd_Box();
            foreach (var shape in shapes)
                BRepBndLib.BRepBndLib.AddOptimal(shape, ref box, false, false);
            double xMin = 0, yMin = 0, zMin = 0, xMax = 0, yMax = 0, zMax = 0;
            box.Get(ref xMin, ref yMin, ref zMin, ref xMax, ref yMax, ref zMax);
            return new[] { xMin, xMax, yMin, yMax, zMin, zMax };
        }

        [Test]
        public void WheelOutlineHasTheWheelsRadiusAndWidth()
        {
            var box = Box(new GrphGrindingWheel(100, 20).GetGeometrieEdges(0, false));

            Assert.That(new[] { box[0], box[1], box[3] }, Is.EqualTo(new[] { 0.0, 20.0, 50.0 }).Within(1e-6));
        }

        [Test]
        public void WheelSolidHasTheWheelsDiameterAndWidth()
        {
            // The outline's top line at y = 50 is the wheel's axis: the solid spans the diameter around it.
            var solid = new GrphGrindingWheel(100, 20).Get3DShape();

            Assert.That(solid.ShapeType(), Is.EqualTo(TopAbs.TopAbs_ShapeEnum.TopAbs_SOLID));
            Assert.That(Box(new[] { solid }), Is.EqualTo(new[] { 0.0, 20, 0, 100, -50, 50 }).Within(1e-6));
            // Tilted one way or the other, the wheels are mirror images across x = 0.
            var left = Box(new[] { new GrphGrindingWheel(100, 20, -0.2).Get3DShape() });
            var right = Box(new[] { new GrphGrindingWheel(100, 20, 0.2).Get3DShape() });
            Assert.That(new[] { -right[1], -right[0] }.Concat(right.Skip(2)), Is.EqualTo(left).Within(1e-6));
        }

        [Test]
        public void ProfiledWheelSectionIsAClosedOutlineWithoutTheAxisLine()
        {
            // A wheel tilted by 0.2 rad with a profile cut into its corner; the section is the cut
            // half and its mirror across the axis. Every corner of the outline joins exactly two
            // edges, as no edge is lost and the axis line between the halves is left out.
            var profile = Nortabex.OCCTools.Collections.GeomAdaptorToolCollection.Default.ConvertPointsToLines(new List<gp_Pnt> { new gp_Pnt(-1, 0, 0), new gp_Pnt(5, 0, 0), new gp_Pnt(10, 3, 0) });
            var edges = new GrphGrindingWheel(100, 20, 0.2).GetProfileGrindingWheelEdges(profile, 0);

            var ends = edges.Select(e => CurveConverter.ShapeToGeomAdaptorCurves(e)[0]).SelectMany(c => new[] { c.Value(c.FirstParameter()), c.Value(c.LastParameter()) }).ToList();
            Assert.That(edges.Count, Is.GreaterThan(4));
            Assert.That(ends.Select(p => ends.Count(q => q.Distance(p) < 1e-6)), Is.All.EqualTo(2));
        }

        [Test]
        public void ClosedProfileOfAProfileRunningInMinusXIsAContinuousLoop()
        {
            // A line from (10, 0) to (0, 0) is closed by three lines below it.
            var line = new GeomAdaptor_Curve(new Geom_Line(new gp_Pnt(10, 0, 0), new gp_Dir(-1, 0, 0)), 0, 10);
            var closed = new Nortabex.OCCTools.Collections.GeomAdaptorToolCollection().MakeClosedProfile(new List<GeomAdaptor_Curve> { line });

            Assert.That(closed.Count, Is.EqualTo(4));
            for (int i = 0; i < closed.Count; i++)
            {
                var next = closed[(i + 1) % closed.Count];
                Assert.That(closed[i].Value(closed[i].LastParameter()).Distance(next.Value(next.FirstParameter())), Is.LessThan(1e-7), "joint after curve " + i);
            }
        }

        [Test]
        public void ShiftedActualCircleDeviatesMostOnTheShiftAxis()
        {
            // Actual circle moved by 0.5 along X: the largest deviation, 0.5, lies at (10, 0) or (-10, 0).
            var comparison = new Comparison(Circle(0, 10), Circle(0.5, 10), CalculationSettings.DrawingPlaneOrientation.XY, 200);

            var max = comparison.MaxError();
            Assert.That(Math.Abs(comparison.Errors[max]), Is.EqualTo(0.5).Within(1e-3));
            Assert.That(Math.Abs(comparison.RootPoints[max].Y()), Is.LessThan(0.5));
        }

        [Test]
        public void InnerCornerOfAnLShapedContourIsRoundedWithTheToolRadius()
        {
            // The corner at (5, 5) is the only inner corner of the L; an arc of radius 1 tangent to
            // both of its lines has its centre at (6, 6).
            var corners = new[] { new gp_Pnt(0, 0, 0), new gp_Pnt(10, 0, 0), new gp_Pnt(10, 5, 0), new gp_Pnt(5, 5, 0), new gp_Pnt(5, 10, 0), new gp_Pnt(0, 10, 0) };
            var contour = corners.Select((p, i) => new Nortabex.Geometry.Classes.ContourCurve(new Nortabex.Geometry.Core.Classes.Curves.Line(
                new Nortabex.Geometry.Core.Classes.Point(p), new Nortabex.Geometry.Core.Classes.Point(corners[(i + 1) % corners.Length])))).ToList();
            var rounding = new RoundContourCurves(contour, 1, false, Nortabex.Geometry.Common.TypeOfContour.Closed);
            rounding.Round();

            Assert.That(rounding.Error, Is.EqualTo(RoundContourCurves.RoundingError.NoError));
            var arcs = rounding.RoundedContour.Where(c => c.Curve.GaCurve.GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Circle).Select(c => c.Curve.GaCurve.Circle()).ToList();
            Assert.That(arcs.Count, Is.EqualTo(1));
            Assert.That(arcs[0].Radius(), Is.EqualTo(1).Within(1e-7));
            Assert.That(arcs[0].Location().Distance(new gp_Pnt(6, 6, 0)), Is.LessThan(1e-7));
        }

        [Test]
        public void RoundedCornerRunsOnFromEachPieceToTheNext()
        {
            // Two lines meeting at (10, 0); the arc of radius 2 joins (10, 2) and (8, 0).
            ContourCurve Line(double x1, double y1, double x2, double y2) => new ContourCurve(new Nortabex.Geometry.Core.Classes.Curves.Line(
                new Nortabex.Geometry.Core.Classes.Point(x1, y1, 0), new Nortabex.Geometry.Core.Classes.Point(x2, y2, 0)));
            var corner = new RoundCornersContourCurve(Line(0, 0, 10, 0), Line(10, 0, 10, 10), 2);
            corner.Round();

            Assert.That(corner.RoundedContour.Count, Is.EqualTo(3));
            Nortabex.Testing.Tools.AssertTools.AssertThatCurvesHaveNoGaps(corner.RoundedContour.Select(c => c.Curve).ToList(), 1e-7);
        }

        [Test]
        public void RoundedCornerPiecesKeepTheFeedOfTheCurveTheyComeFrom()
        {
            // A line from (0, 0) to (10, 0) with feed 100 closed by a half circle of radius 5 back to
            // (0, 0) with feed 200; the reference point picks the corner at (0, 0), where the half
            // circle comes before the line.
            var line = new ContourCurve(new Nortabex.Geometry.Core.Classes.Curves.Line(new Nortabex.Geometry.Core.Classes.Point(0, 0, 0), new Nortabex.Geometry.Core.Classes.Point(10, 0, 0)), 100, 0);
            var arc = new ContourCurve(new Nortabex.Geometry.Core.Classes.Curves.Arc(new Nortabex.Geometry.Core.Classes.Point(5, 0, 0), 5, 0, Math.PI), 200, 0);
            var corner = new RoundCornersContourCurve(line, arc, 1);
            corner.Round();

            Assert.That(corner.Error, Is.EqualTo(RoundCornersContourCurve.RoundingError.NoError));
            var lines = corner.RoundedContour.Where(c => c.Curve.GaCurve.GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Line).ToList();
            var halfCircles = corner.RoundedContour.Where(c => c.Curve.GaCurve.GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Circle && Math.Abs(c.Curve.GaCurve.Circle().Radius() - 5) < 1e-7).ToList();
            Assert.That(new[] { lines.Count, halfCircles.Count }, Is.EqualTo(new[] { 1, 1 }));
            Assert.That(new[] { lines[0].Feed, halfCircles[0].Feed }, Is.EqualTo(new[] { 100.0, 200.0 }));
        }

        [Test]
        public void CurvatureOfAContourWithAShallowCornerKeepsOneParameterPerPoint()
        {
            // The lines meeting at (10, 0) turn by 0.05 degrees, so they make one polyline; the other corners are sharp.
            var contour = Nortabex.OCCTools.Collections.GeomAdaptorToolCollection.Default.ConvertPointsToLines(new List<gp_Pnt> { new gp_Pnt(0, 0, 0), new gp_Pnt(10, 0, 0),
                new gp_Pnt(20, 10 * Math.Tan(0.05 / 180 * Math.PI), 0), new gp_Pnt(10, 10, 0), new gp_Pnt(0, 0, 0) });

            var curvature = new ContourCurvature(contour, false);

            // The polyline's samples come first and are curved; the two sharp-cornered lines give two straight samples each.
            Assert.That(curvature.Curvatures[0], Is.Not.EqualTo(0));
            Assert.That(curvature.Parameters.Count, Is.EqualTo(curvature.Points.Count));
            Assert.That(curvature.Curvatures.Count, Is.EqualTo(curvature.Points.Count));
        }

        [Test]
        public void ScalingABSplineLeavesTheOriginalCurveAsItWas()
        {
            var spline = new GeomAdaptor_Curve(new Nortabex.OCCTools.Collections.GeomToolCollection().MakeSpline(new List<gp_Pnt> { new gp_Pnt(40, 0, 0), new gp_Pnt(45, 4, 0), new gp_Pnt(50, 0, 0) }, false, false));

            var scaling = new Scaling(new List<GeomAdaptor_Curve> { spline }, 2);

            Assert.That(scaling.ScaledCurves[0].Value(scaling.ScaledCurves[0].LastParameter()).Distance(new gp_Pnt(100, 0, 0)), Is.LessThan(1e-7));
            Assert.That(spline.Value(spline.LastParameter()).Distance(new gp_Pnt(50, 0, 0)), Is.LessThan(1e-7));
        }

        [Test]
        public void WheelOnAStraightTrackGrindsAStraightProfile()
        {
            // The wheel's lower half circle (radius 5) with its TCP at the bottom runs along y = -0.5
            // over the profile y = 0.
            ContourCurve Line(double x1, double y1, double x2, double y2) => new ContourCurve(new Nortabex.Geometry.Core.Classes.Curves.Line(
                new Nortabex.Geometry.Core.Classes.Point(x1, y1, 0), new Nortabex.Geometry.Core.Classes.Point(x2, y2, 0)));
            var wheel = new ContourCurve(new Nortabex.Geometry.Core.Classes.Curves.Arc(new Nortabex.Geometry.Core.Classes.Point(0, 5, 0), 5, Math.PI, 2 * Math.PI));
            var simulation = new ProfileGrindingSimulation(new List<ContourCurve> { Line(0, 0, 10, 0) }, new List<ContourCurve> { wheel },
                new List<ContourCurve> { Line(-10, -0.5, 20, -0.5) }, new gp_Pnt(0, 0, 0));

            var ground = simulation.GrindedProfile.Where(p => p.X > 1 && p.X < 9).ToList();
            Assert.That(ground.Count, Is.GreaterThan(50));
            Assert.That(ground.Select(p => p.Y), Is.All.EqualTo(-0.5).Within(1e-3));
        }

        [Test]
        public void NCCurvesOfAContourGoThroughTheTorveNoXml()
        {
            // A line from (0, 0) to (30, 0) and a half circle of radius 5 around (35, 0).
            var line = new GeomAdaptor_Curve(new Geom_Line(new gp_Pnt(0, 0, 0), new gp_Dir(1, 0, 0)), 0, 30);
            var arc = new GeomAdaptor_Curve(new Geom_Circle(new gp_Circ(new gp_Ax2(new gp_Pnt(35, 0, 0), new gp_Dir(0, 0, 1)), 5)), 0, Math.PI);
            // and a B-spline from (40, 0) to (60, 0), which goes into lines within the segment height.
            var spline = new GeomAdaptor_Curve(new Nortabex.OCCTools.Collections.GeomToolCollection().MakeSpline(new List<gp_Pnt> { new gp_Pnt(40, 0, 0), new gp_Pnt(45, 4, 0), new gp_Pnt(50, 0, 0), new gp_Pnt(55, -4, 0), new gp_Pnt(60, 0, 0) }, false, false));
            var ncCurves = new NCCurveList();
            ncCurves.MakeNCCurveList(new List<GeomAdaptor_Curve> { line, arc, spline }, 1000, true, NCCurveType.Feed);

            var xml = new Nortabex.TorveNo.NCCurveList();
            foreach (var ncCurve in ncCurves.GenerateXmlCurves())
                xml.NCCurve.Add(ncCurve);
            var loaded = new NCCurveList();
            loaded.Load(xml);

            var curves = loaded.Curves;
            Assert.That(curves.Take(2).Select(c => c.GetCurveType()), Is.EqualTo(new[] { GeomAbs.GeomAbs_CurveType.GeomAbs_Line, GeomAbs.GeomAbs_CurveType.GeomAbs_Circle }));
            Assert.That(curves[1].Circle().Radius(), Is.EqualTo(5).Within(1e-9));
            Assert.That(curves[1].Value(curves[1].LastParameter()).Distance(arc.Value(Math.PI)), Is.LessThan(1e-7));
            var lines = curves.Skip(2).ToList();
            Assert.That(lines.Count, Is.GreaterThan(2));
            Assert.That(lines.Select(c => c.GetCurveType()), Is.All.EqualTo(GeomAbs.GeomAbs_CurveType.GeomAbs_Line));
            Assert.That(lines[0].Value(lines[0].FirstParameter()).Distance(new gp_Pnt(40, 0, 0)), Is.LessThan(1e-7));
            Assert.That(lines.Last().Value(lines.Last().LastParameter()).Distance(new gp_Pnt(60, 0, 0)), Is.LessThan(1e-7));
            Assert.That(Enumerable.Range(0, loaded.Count).Select(i => loaded[i].Type), Is.All.EqualTo(NCCurveType.Feed));
            Assert.That(loaded[0].Feed, Is.EqualTo(1000));
        }

        [Test]
        public void SplitSplineLinesKeepTheContourCurvesFeedAndBAngle()
        {
            // A B-spline contour curve from (40, 0) to (60, 0) with feed 1250.5 and B angle 0.25 goes into lines.
            var spline = new GeomAdaptor_Curve(new Nortabex.OCCTools.Collections.GeomToolCollection().MakeSpline(new List<gp_Pnt> { new gp_Pnt(40, 0, 0), new gp_Pnt(45, 4, 0), new gp_Pnt(50, 0, 0), new gp_Pnt(55, -4, 0), new gp_Pnt(60, 0, 0) }, false, false));
            var contourCurve = new ContourCurve((Nortabex.Geometry.Core.Classes.Curves.CurveBase)Nortabex.Geometry.Core.Tools.CurveFactory.CreateCurve(spline), 1250.5, 0.25);
            var ncCurves = new NCCurveList();
            ncCurves.MakeNCCurveList(new List<ContourCurve> { contourCurve }, true, NCCurveType.Feed);

            Assert.That(ncCurves.Count, Is.GreaterThan(2));
            Assert.That(Enumerable.Range(0, ncCurves.Count).Select(i => ncCurves[i].Feed), Is.All.EqualTo(1250.5));
            Assert.That(Enumerable.Range(0, ncCurves.Count).Select(i => ncCurves[i].BAngle), Is.All.EqualTo(0.25));
        }

        [Test]
        public void SplittingByAngleVariationBoundsTheTangentTurn()
        {
            // A half circle of radius 10 split with at most 0.1 rad between neighbouring tangents.
            var arc = new GeomAdaptor_Curve(new Geom_Circle(new gp_Circ(new gp_Ax2(new gp_Pnt(0, 0, 0), new gp_Dir(0, 0, 1)), 10)), 0, Math.PI);
            var tangents = new List<gp_Vec>();
            var shapes = new List<TopoDS.TopoDS_Shape>();
            new Nortabex.OCCTools.Collections.GeomAdaptorToolCollection().SplitCurveToPoints_Angle(arc, 0.1, ref tangents, ref shapes);

            Assert.That(tangents.Count, Is.GreaterThan(2));
            Assert.That(Enumerable.Range(1, tangents.Count - 1).Select(i => tangents[i - 1].Angle(tangents[i])), Is.All.LessThanOrEqualTo(0.1 + 1e-9));
        }

        [Test]
        public void ReplacedPartOfAClosedSplineIsThePartAcrossItsSeam()
        {
            // A closed spline around the origin starts at the bottom of a dent at (0, -7) that a
            // rolling circle of radius 3 outside cannot reach, so its first arc bridges the seam.
            var points = new List<gp_Pnt> { new gp_Pnt(0, -7, 0), new gp_Pnt(3, -9.5, 0), new gp_Pnt(7, -7, 0), new gp_Pnt(10, 0, 0), new gp_Pnt(7, 7, 0),
                new gp_Pnt(0, 10, 0), new gp_Pnt(-7, 7, 0), new gp_Pnt(-10, 0, 0), new gp_Pnt(-7, -7, 0), new gp_Pnt(-3, -9.5, 0) };
            var spline = new GeomAdaptor_Curve(new Nortabex.OCCTools.Collections.GeomToolCollection().MakeSpline(points, true, false));
            var rounding = new RoundSpline(3, spline);

            Assert.That(rounding.Error, Is.EqualTo(RoundSpline.RoundingError.NoError));
            Assert.That(rounding.ReplacedPartsCurves.Count, Is.GreaterThan(0));
            // The replaced spline lies in the dent, not around the rest of the contour.
            var box = Box(rounding.ReplacedPartsCurves.Select(c => (TopoDS.TopoDS_Shape)new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(c.Curve(), c.FirstParameter(), c.LastParameter()).Edge()));
            Assert.That(box[3], Is.LessThan(-5));
        }
    }
}
