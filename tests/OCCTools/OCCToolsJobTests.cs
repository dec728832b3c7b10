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
    }
}
