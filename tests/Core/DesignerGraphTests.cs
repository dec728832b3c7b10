/*
 * Resolves the tool reviser and the designer graph factory from the program's container and feeds
 * them fake panel collections whose values are set through FakeItEasy. The tests then check which
 * tool dimensions count as valid and where the built outlines stand, using their bounding boxes.
 * Values that affect the outcome are set just before the call that uses them.
 */
using System;
using System.Linq;
using Autofac;
using FakeItEasy;
using Nortabex.BLACKCAMSolution;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.BLACKCAMSolution.Common.Factories;
using Nortabex.BLACKCAMSolution.Common.PanelItemCollections;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Visualization;
using Nortabex.ProgramGeneration.Tools;
using NUnit.Framework;

namespace Nortabex.Tests.Core
{
    /// <summary>The designer nodes' tool outlines, built from panel values through the start's container.</summary>
    public class DesignerGraphTests
    {
        [Test]
        public void ToolChecksFollowTheOutlineOfTheTool()
        {
            // A fake collection hands out the same fake panel item on every read of a member, so
            // configuring Radius.CurrentValue here also holds when the reviser reads it later.
            var dresser = A.Fake<ISingleDresserPanelItemCollection>();
            A.CallTo(() => dresser.Radius.CurrentValue).Returns(1.0);
            A.CallTo(() => dresser.AngleFront.CurrentValue).Returns(60.0);
            var wheel = A.Fake<IStandardWheelPanelItemCollection>();
            A.CallTo(() => wheel.GrindingWheelType).Returns(GrindingWheelType.StandardWheel);
            A.CallTo(() => wheel.Diameter.CurrentValue).Returns(300.0);
            A.CallTo(() => wheel.Width.CurrentValue).Returns(20.0);
            A.CallTo(() => wheel.HeightLeft.CurrentValue).Returns(10.0);
            A.CallTo(() => wheel.HeightRight.CurrentValue).Returns(10.0);
            using (var container = Program.BuildContainer())
            {
                // The reviser is resolved once, and the fakes are reconfigured between calls, so
                // each assertion sees the latest values.
                var reviser = container.Resolve<IToolDefinitionReviser>();

                // The tip's chord is 2 sin 60° ≈ 1.73 wide: a narrower dresser has no outline.
                A.CallTo(() => dresser.Width.CurrentValue).Returns(5.0);
                Assert.That(reviser.IsDresserValid(dresser), Is.True);
                // A width of 1.5 is below the tip's chord of about 1.73, so the dresser is
                // rejected.
                A.CallTo(() => dresser.Width.CurrentValue).Returns(1.5);
                Assert.That(reviser.IsDresserValid(dresser), Is.False);
                // The two edge radii must fit in the width 20.
                A.CallTo(() => wheel.RadiusLeft.CurrentValue).Returns(5.0);
                // With radii 5 + 5 = 10 inside the width 20, the wheel is valid.
                A.CallTo(() => wheel.RadiusRight.CurrentValue).Returns(5.0);
                Assert.That(reviser.IsWheelValid(wheel), Is.True);
                // With radii 5 + 16 = 21, which is more than 20, the wheel is rejected.
                A.CallTo(() => wheel.RadiusRight.CurrentValue).Returns(16.0);
                Assert.That(reviser.IsWheelValid(wheel), Is.False);
            }
        }

        [Test]
        public void DoubleDresserOutlinesStandAtTheirOffset()
        {
            var dresser = A.Fake<IDoubleDresserPanelItemCollection>();
            A.CallTo(() => dresser.Orientation.CurrentValue).Returns(UpwardsDownwardsDirection.Upwards);
            // The array reads each item once and configures that fake item, and later reads return
            // the same instance, so both dressers share radius 1.
            foreach (var item in new[] { dresser.RadiusDresser1, dresser.RadiusDresser2 })
                A.CallTo(() => item.CurrentValue).Returns(1.0);
            foreach (var item in new[] { dresser.AngleFrontDresser1, dresser.AngleFrontDresser2 })
                A.CallTo(() => item.CurrentValue).Returns(90.0);
            foreach (var item in new[] { dresser.WidthDresser1, dresser.WidthDresser2 })
                A.CallTo(() => item.CurrentValue).Returns(4.0);
            // The offset of 10 is what moves the second outline to the right.
            A.CallTo(() => dresser.OffsetZ.CurrentValue).Returns(10.0);
            using (var container = Program.BuildContainer())
            {
                // ToList builds the graphs once, so the box query below and the assertion work on
                // the same shapes.
                var graphs = container.Resolve<IDesignerNodeGraphFactory>().CreateDoubleDresserGraphs(dresser).ToList();

                // Each tip: radius 1 about its centre, 4 wide, flanks at ±45° down to y = √2 - 2, legs 50 long.
                // The second centre lies 10 + 1 + 1 to the right (the offset runs between the tools' outer points).
                var boxes = graphs.Select(graph =>
                {
                    // GetBoundingBox overwrites all six values by reference, so their zero start
                    // values do not matter.
                    double xMin = 0, xMax = 0, yMin = 0, yMax = 0, zMin = 0, zMax = 0;
                    ((DisplayableShape)graph.Displayable).Shape.GetBoundingBox(ref xMin, ref xMax, ref yMin, ref yMax, ref zMin, ref zMax);
                    return new[] { xMin, xMax, yMin, yMax };
                });
                // The low y is the flank end √2 - 2 minus the 50-long legs, √2 - 52, and the top
                // is the radius 1 above the centre; Within applies 1e-3 to every element of the
                // nested arrays.
                Assert.That(boxes, Is.EqualTo(new[] { new[] { -2, 2, Math.Sqrt(2) - 52, 1 }, new[] { 10, 14, Math.Sqrt(2) - 52, 1 } }).Within(1e-3));
            }
        }
    }
}
