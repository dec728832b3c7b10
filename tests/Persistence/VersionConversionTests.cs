/*
 * Upgrades a wheel list that was saved as typed JSON under an older type namespace. The text is
 * first renamed and stripped of frame graphs, then decoded, and finally converted to the current
 * project version. The text steps run before decoding because TypedJsonCodec resolves each $type
 * name, which must already name a current type by then. The version converter changes the decoded
 * nodes in place, so the test reads the result from the same list.
 */
using System.Collections.Generic;
using System.Linq;
using NUnit.Framework;
using Nortabex.BLACKCAMSolution.Persistence;
using Nortabex.BLACKCAMSolution.Persistence.Common;
using Nortabex.BLACKCAMSolution.Persistence.Common.Data;
using Nortabex.BLACKCAMSolution.Persistence.VersionConversion;
using Nortabex.Localization;
using Nortabex.Persistence;

namespace Nortabex.Tests.Persistence
{
    public class VersionConversionTests
    {
        [Test]
        public void OldJsonIsRenamedAndItsStandardWheelGetsTheFieldsOfNewerVersions()
        {
            // The saved wheel carries one frame graph with no curves and a single value item of
            // 80.
            var old = "{\"$type\":\"System.Collections.Generic.List`1[[Nortabex.EvdaRix.Persistence.Common.Data.ObservableNodeData, Nortabex.EvdaRix.Persistence.Common]], mscorlib\",\"$values\":[" +
                      "{\"$type\":\"Nortabex.EvdaRix.Persistence.Common.Data.StandardWheelDesignerNodeData, Nortabex.EvdaRix.Persistence.Common\",\"Label\":\"W1\"," +
                      "\"DiagramData\":{\"GraphsData\":[{\"$type\":\"Nortabex.EvdaRix.Persistence.Common.Data.FrameGraphData, Nortabex.EvdaRix.Persistence.Common\",\"Curves\":[]}]}," +
                      "\"ItemsData\":{\"$type\":\"Nortabex.EvdaRix.Persistence.Common.Data.PanelItemCollectionData, Nortabex.EvdaRix.Persistence.Common\",\"$values\":[" +
                      "{\"$type\":\"Nortabex.EvdaRix.Persistence.Common.Data.ValuePanelItemData`1[[System.Double, mscorlib]], Nortabex.EvdaRix.Persistence.Common\",\"Value\":80.0}]}}]}";

            var json = new JsonModifier().RemoveFrameGraphData(new LegacyNamespaceConverter().Convert(old));
            var wheels = new TypedJsonCodec().Decode<List<ObservableNodeData>>(json);
            // Only the wheel list holds nodes here. The options carry the saved version "3012",
            // from which the converter brings the wheel up to date.
            new ProjectVersionConverter(new Localizer()).Convert(new ProjectOptions(1, 1, "3012", new List<string>()),
                new List<ObservableNodeData>(), new List<ObservableNodeData>(), wheels, new Dictionary<int, ObservableNodeData>());

            var wheel = (StandardWheelDesignerNodeData)wheels[0];
            Assert.That(wheel.Label, Is.EqualTo("W1"));
            // RemoveFrameGraphData took out the only graph, leaving the list empty.
            Assert.That(wheel.DiagramData.GraphsData, Is.Empty);
            // The wheel grows from one item to three, and its original value of 80 ends up last,
            // at index 2.
            Assert.That(wheel.ItemsData.Count(), Is.EqualTo(3));
            Assert.That(((ValuePanelItemData<double>)wheel.ItemsData.ElementAt(2)).Value, Is.EqualTo(80.0));
        }
    }
}
