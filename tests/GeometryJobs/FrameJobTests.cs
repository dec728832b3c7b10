/*
 * Tests for frame builders: dresser outlines, a form dresser's roughing frame, and a grinding
 * wheel's 3D solid. The two dresser tests check that each curve's end meets the next curve's
 * start, and the first also looks for the tip-radius arc. The wheel test measures the translated
 * solid with the Box helper from OCCToolsJobTests.
 */
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.Shapes;
using Nortabex.Geometry.Frames;
using Nortabex.ToolCollection.TCGrinding.Tools.GrindingWheel;
using NUnit.Framework;

namespace Nortabex.Tests.GeometryJobs
{
    public class FrameJobTests
    {
        [Test]
        public void DresserOutlineEndsInItsTipRadius()
        {
            // The first argument, 0.5, is the radius expected on at least one arc of the outline.
            var frame = new SingleDresserFrameBuilder(0.5, 60, 30, 5, DressingDirection.Upwards).GetCuttingFrameCurves();

            Assert.That(frame.OfType<Arc>().Select(a => a.Radius), Has.Some.EqualTo(0.5).Within(1e-9));
            // Each curve must end where the next one starts, so the outline is one unbroken open
            // chain.
            Assert.That(frame.Zip(frame.Skip(1), (a, b) => a.EndPoint.Distance(b.StartPoint)), Is.All.LessThan(1e-7));
        }

        [Test]
        public void DownwardFormDresserRoughingFrameIsOneChain()
        {
            var frame = new FormDresserFrameBuilder(1, 2, 1, 10, 10, 6, DressingDirection.Downwards).GetContactFrameCurvesForRoughing();

            Assert.That(frame.Count, Is.GreaterThan(2));
            Assert.That(frame.Zip(frame.Skip(1), (a, b) => a.EndPoint.Distance(b.StartPoint)), Is.All.LessThan(1e-7));
        }

        [Test]
        public void TranslatedWheelSolidIsTheWheelMovedByTheTranslation()
        {
            // The wheel comes with a data factory, left and right edge builders, and the
            // translation vector (5, 20, 0).
            var builder = new GrindingWheelFrameBuilder(new GrindingWheelContainer(new GrindingWheel(100, 10, 0), DressingDirection.Upwards, GrindingWheelType.StandardWheel),
                new GrindingWheelFrameBuilderDataFactory(), new GrindingWheelEdgeFrameBuilderLeft(), new GrindingWheelEdgeFrameBuilderRight(), new Vector(5, 20, 0));
            // Box returns xMin, xMax, yMin, yMax, zMin, zMax. Adding (5, 20, 0) to the
            // untranslated spans gives x 5..15 and y 20..120, while z stays at -50..50.
            var box = OCCTools.OCCToolsJobTests.Box(new[] { ((Shape)builder.Get3DShape()).DsShape });

            // The untranslated wheel spans x 0..10 and y 0..100 about its axis at y = 50.
            Assert.That(box, Is.EqualTo(new[] { 5, 15, 20, 120, -50, 50.0 }).Within(1e-6));
        }
    }
}
