/*
 * Checks that tool panels made fresh by the application's container carry the ValueStore defaults
 * through to the technology data, and that panel values come back after a save and load. The first
 * test builds wheel, dresser and technology panels from one IToolPanelItemsFactory and hands them
 * to a ProfileWheelTechnologyDataFactory. It then compares the resulting data, field by field,
 * with the defaults. The second test maps a changed dresser panel to PanelNodeData and runs it
 * through the codec's Encode and Decode. MappingTools then writes the result onto a fresh panel
 * that a faked node returns.
 */
using Autofac;
using FakeItEasy;
using Nortabex.BLACKCAMSolution;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Factories;
using Nortabex.BLACKCAMSolution.Common.PanelItems;
using Nortabex.BLACKCAMSolution.Common.Programs.Technologies;
using Nortabex.BLACKCAMSolution.Persistence.Common.Data;
using Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues;
using Nortabex.BLACKCAMSolution.Persistence.DataTransfer.Mappings;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Tools.Profiling;
using Nortabex.Persistence;
using Nortabex.Persistence.DataTransfer.Mappings;
using Nortabex.ProgramGeneration.ProfileWheel;
using Nortabex.Tests.ProgramGeneration;
using NUnit.Framework;

namespace Nortabex.Tests.Core
{
    /// <summary>The panels of new tools, as the start's container gives them, feeding the technology and saved with a project.</summary>
    public class PanelItemsTests
    {
        [Test]
        public void FreshToolPanelsGiveTheTechnologyTheSettingsDefaults()
        {
            using (var container = Program.BuildContainer())
            {
                var factory = container.Resolve<IToolPanelItemsFactory>();
                var settings = container.Resolve<IProjectSettings>();
                var wheel = factory.CreateProfileWheelPanelItems();
                var dresser = factory.CreateSingleDresserPanelItems();
                var technology = factory.CreateWheelTechnologyPanelItems("P1", null, settings);
                var profilingTools = new ProfilingToolFactory(new DoubleDresserFactory(), container.Resolve<IFrameBuilderFactory>());
                var dataFactory = new ProfileWheelTechnologyDataFactory(wheel, technology, () => dresser, profilingTools, container.Resolve<IGrindingWheelFactory>());

                // The cast only holds if the factory, given these panels and a single dresser,
                // returns contour-parallel data; any other type throws InvalidCastException. The
                // profile is the lines through (0,5), (10,10) and (20,5).
                var data = (ProfileWheelContourParallelTechnologyData)dataFactory.CreateProfileWheelTechnologyData(
                    new InputCurves(ProgramGenerationJobTests.Profile(0, 5, 10, 10, 20, 5)), settings, true);

                var values = container.Resolve<ValueStore>();
                var technologyValues = values.ProfileWheelTechnologyValues;
                // SafetyPosition is negated before the comparison, so the data holds the XSafety
                // default with the opposite sign. The diameter is read from the wheel nested
                // inside GrindingWheel.
                Assert.That(new[] { data.OvertravelLeft, data.OvertravelRight, data.Feed, -data.SafetyPosition, data.GrindingWheelWidth, data.GrindingWheel.GrindingWheel.Diameter },
                    Is.EqualTo(new[] { technologyValues.OvertravelLeft.Default, technologyValues.OvertravelRight.Default, technologyValues.Feed.Default, technologyValues.XSafety.Default,
                        values.ProfileWheelValues.Width.Default, values.ProfileWheelValues.Diameter.Default }));
                // The expected name depends on the control type: when IsFanuc is true, the numeric
                // program name default, as text, takes the place of the name P1 given to the
                // technology panel.
                Assert.That(data.ProgramName, Is.EqualTo(settings.IsFanuc() ? values.NamedPanelItemCollectionValues.NumericProgramName.Default.ToString() : "P1"));
            }
        }

        [Test]
        public void SavedPanelValuesAreSetBack()
        {
            using (var container = Program.BuildContainer())
            {
                var factory = container.Resolve<IToolPanelItemsFactory>();
                var codec = container.Resolve<ICodec>();
                var dresser = factory.CreateSingleDresserPanelItems();
                // Only orientation and radius are set here; the angle keeps the value it was
                // created with and is checked as a control.
                dresser.Orientation.CurrentValue = UpwardsDownwardsDirection.Downwards;
                dresser.Radius.CurrentValue = 2.5;
                var saved = new PanelNodeData(false, false, "D1", container.Resolve<IPanelItemCollectionMapper>().ToPanelItemCollectionData(dresser));
                // The fake only has to answer Items, which returns the fresh panel that
                // SetPanelNodeProperties writes into.
                var node = A.Fake<IPanelNode>();
                var loaded = factory.CreateSingleDresserPanelItems();
                A.CallTo(() => node.Items).Returns(loaded);

                // The data makes a full Encode and Decode round trip before it is applied, so the
                // test covers serialization as well as mapping.
                MappingTools.SetPanelNodeProperties(codec.Decode<PanelNodeData>(codec.Encode(saved)), node);

                Assert.That((loaded.Orientation.CurrentValue, loaded.Radius.CurrentValue, loaded.Angle.CurrentValue), Is.EqualTo((UpwardsDownwardsDirection.Downwards, 2.5, dresser.Angle.CurrentValue)));
                // The radius must match in BoundCurrentValue too, not only in CurrentValue.
                Assert.That(loaded.Radius.BoundCurrentValue, Is.EqualTo(dresser.Radius.BoundCurrentValue));
            }
        }
    }
}
