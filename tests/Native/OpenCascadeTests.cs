/*
 * Checks the geometry wrappers over OpenCascade: line length and midpoint, an arc's round trip
 * through a BRep string, dividing an arc by deflection and length, signed curvature, and how a
 * native type error reaches .NET as an exception.
 */
using System;
using System.Linq;
using BRepPrimAPI;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Tools.Dividing;
using NUnit.Framework;

namespace Nortabex.Tests.Native
{
    public class OpenCascadeTests
    {
        [Test]
        public void EdgeFromTwoPointsHasLengthAndPoints()
        {
            var line = new Line(new Point(0, 0), new Point(3, 4));

            Assert.That(line.Length, Is.EqualTo(5).Within(1e-9));
            // The hypotenuse of a 3-4-5 triangle is 5 long, and its middle lies halfway along, at
            // (1.5, 2).
            Assert.That(line.Point(line.Middle).IsEqual(new Point(1.5, 2), 1e-9));
        }

        [Test]
        public void CurveWrittenToBRepStringReadsBack()
        {
            var arc = new Arc(new Point(1, 2), 3, 0, 1.5);

            // The arc goes to a BRep string, back to a shape, then to an adaptor curve and a new
            // curve, which must equal the original within 1e-7.
            var back = CurveFactory.CreateCurve(CurveExtensions.StringToShape(arc.ToOccString()).ToGeomAdaptorCurve());

            Assert.That(back.IsEqual(arc, 1e-7));
        }

        [Test]
        public void ArcDividedByLengthAndDeflection()
        {
            var arc = new Arc(new Point(0, 0), 10, 0, Math.PI / 2);

            // A quarter circle of radius 10, about 15.7 long, divided with 0.01 and 1.
            var parameters = DividingHelpers.DividingParametersForCurve(arc, 0.01, 1);

            Assert.That(parameters.First(), Is.EqualTo(0).Within(1e-9));
            Assert.That(parameters.Last(), Is.EqualTo(Math.PI / 2).Within(1e-9));
            // The parameters run from 0 to π/2, and every step lies between 0.001 and 0.1 rad; on
            // radius 10, a step of 0.1 rad is an arc length of 1.
            Assert.That(parameters.Zip(parameters.Skip(1), (a, b) => b - a), Is.All.InRange(0.001, 0.1 + 1e-9));
        }

        [Test]
        public void CurvatureOfArcIsItsInverseRadiusSignedByTurn()
        {
            Assert.That(new Arc(new Point(1, 2), 4, 0, Math.PI).Curvature(Math.PI / 2), Is.EqualTo(0.25).Within(1e-9));
            // Reversing the arc flips its turn, so the same radius 4 gives a curvature of -1/4
            // instead of 1/4.
            Assert.That(new Arc(new Point(1, 2), 4, 0, Math.PI).Reverse().Curvature(Math.PI / 2), Is.EqualTo(-0.25).Within(1e-9));
        }

        [Test]
        public void OpenCascadeFailureSurfacesAsException()
        {
            var box = new BRepPrimAPI_MakeBox(new Point().GpPoint, 1, 2, 3).Shape();

            // A box solid is not an edge, so turning it into a curve fails; the native type
            // mismatch comes through as an InvalidCastException whose message carries the
            // mismatch's name.
            Assert.That(() => box.ToGeomAdaptorCurve(), Throws.InstanceOf<InvalidCastException>().With.Message.Contains("Standard_TypeMismatch"));
        }
    }
}
