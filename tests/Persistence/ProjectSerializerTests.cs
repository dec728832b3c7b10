/*
 * Checks project files through the serializer, codec and zip helper, all resolved from the
 * program's own container. The first test saves an empty project to a fresh temporary folder,
 * copies the archive with the wheels entry swapped for a codec-encoded designer node, and loads
 * the copy. It then checks that the options come back and that the wheels root gains no child. The
 * second test expects the codec to reject a type name in the JSON. The third writes an XML project
 * into a zip, converts it through the program's entry point and loads the result.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autofac;
using Nortabex.BLACKCAMSolution;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Nodes;
using Nortabex.BLACKCAMSolution.Persistence;
using Nortabex.BLACKCAMSolution.Persistence.Common;
using Nortabex.BLACKCAMSolution.Persistence.Common.Data;
using Nortabex.BLACKCAMSolution.Persistence.DataTransfer.Mappings;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Persistence;
using NUnit.Framework;

namespace Nortabex.Tests.Persistence
{
    [TestFixture]
    public class ProjectSerializerTests
    {
        [Test]
        public void SavedProjectLoadsBackWithoutTheDesignersTheLicenceRefuses()
        {
            // Everything resolved from the container is disposed with it when the using block
            // ends.
            using (var container = Program.BuildContainer())
            {
                var tree = container.Resolve<IObservableTree>();
                var codec = container.Resolve<ICodec>();
                var zipper = container.Resolve<IFileZipper>();
                var serializer = (ProjectSerializer)container.Resolve<IProjectSerializer>();
                // A random folder name keeps runs apart, and it must exist before Save writes into
                // it.
                var folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                Directory.CreateDirectory(folder);
                var file = Path.Combine(folder, "Project.bcs");
                var none = new List<IObservableNode>();

                // Save writes the project under its own name into the folder, which is why the
                // archive is read back as Project.bcs. The options carry control unit 1 and
                // scaling 2.0, which are checked after loading.
                serializer.Save(folder, new Project("Project.bcs", new ProjectOptions(1, 2.0, "3015", new List<string> { tree.WorkpiecesRoot.Label, tree.ToolsRoot.Label }), none, none, none));
                var wheel = new StandardWheelDesignerNodeData(false, false, "Wheel", null, null, new List<string>());
                var names = new[] { serializer.InfoFilename, serializer.DressersFilename, serializer.WheelsFilename, serializer.WorkpiecesFilename, serializer.ChildNodesFilename };
                // Each of the five entries must be present and non-empty, so the copy below
                // carries real content rather than blanks.
                Assert.That(names.Select(x => zipper.Read(file, x)), Has.None.Empty);
                var licensed = Path.Combine(folder, "Wheel.bcs");
                // Every entry is copied from the saved archive unchanged, except the wheels entry,
                // which holds the encoded one-element list with the designer node.
                zipper.Create(licensed, names.Select(x => new ZipEntry(x, x == serializer.WheelsFilename ? codec.Encode(new List<ObservableNodeData> { wheel }) : zipper.Read(file, x))).ToList());
                var options = serializer.Load(licensed);

                Assert.That((options.ControlUnit, options.ScalingFactor), Is.EqualTo((1, 2.0)));
                // Loading must leave the wheels root without children, even though the copied
                // wheels entry held a node.
                Assert.That(tree.WheelsRoot.Children, Is.Empty);
            }
        }

        [Test]
        public void AProjectFileThatNamesAForeignTypeIsRefused()
        {
            using (var container = Program.BuildContainer())
            {
                // A panel item of the program's own generic type, but holding a type from outside the program.
                var json = "{\"$type\":\"Nortabex.BLACKCAMSolution.Persistence.Common.Data.ValuePanelItemData`1[[System.Uri, System]], Nortabex.BLACKCAMSolution.Persistence.Common\",\"Value\":\"http://example.com\"}";

                // The call sits in a lambda so that the constraint can catch the exception, and
                // only this exception type passes.
                Assert.That(() => container.Resolve<ICodec>().Decode<PanelItemData>(json), Throws.InstanceOf<Newtonsoft.Json.JsonSerializationException>());
            }
        }

        [Test]
        public void TheConvertCommandSavesAnOldXmlProjectInTheCurrentFormat()
        {
            var folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            var old = Path.Combine(folder, "old.kel");
            var target = Path.Combine(folder, "new.bcs");
            // This container only writes the source archive and is disposed before Main runs, so
            // Main builds its own.
            using (var container = Program.BuildContainer())
                container.Resolve<IFileZipper>().Create(old, new List<ZipEntry> { new ZipEntry("EvdaRix.xml", "<Project Version=\"2000\" Inch=\"True\"><Machine><ControlUnit Type=\"1\"/></Machine>" +
                    "<Tools><DefaultWheel Guid=\"7c7e2a52-5b55-4b8e-a1b4-0a0f3b3f6d22\" Label=\"W1\" Diameter=\"400\"/></Tools></Project>") });

            // Main returns 0 for a successful convert of the source file into the target.
            Assert.That(Program.Main(new[] { "convert", old, target }), Is.EqualTo(0));
            using (var container = Program.BuildContainer())
            {
                var serializer = container.Resolve<IProjectSerializer>();
                var options = serializer.Load(target);

                // The converted file must carry the serializer's current version. ControlUnit Type
                // 1 in the XML must come back as 2, and Inch="True" must give the scaling 25.4,
                // the number of millimetres in an inch.
                Assert.That((options.Version, options.ControlUnit, options.ScalingFactor), Is.EqualTo((serializer.Version, 2, 25.4)));
            }
        }
    }
}
