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
        // The legacy XML reader and the analysis node mapper are left null: their DiagramXmlToDataMapper and
        // IAnalysisNodeFactory are not built yet, and a JSON project whose designers the licence drops uses neither.
        [Test]
        public void SavedProjectLoadsBackWithoutTheDesignersTheLicenceRefuses()
        {
            using (var container = Program.BuildContainer())
            {
                var tree = container.Resolve<IObservableTree>();
                var codec = container.Resolve<ICodec>();
                var zipper = container.Resolve<IFileZipper>();
                var serializer = new ProjectSerializer(codec, zipper, container.Resolve<IObservableNodeMapper>(), null,
                    container.Resolve<ITempDirectory>(), tree, null, container.Resolve<IProjectSettings>(),
                    container.Resolve<IProjectVersionConverter>(), container.Resolve<IFeatureAccessControl>(),
                    container.Resolve<INodeManager>(), container.Resolve<ObservableScalingFactor>(), container.Resolve<ILastSelectedNodeManager>());
                var folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                Directory.CreateDirectory(folder);
                var file = Path.Combine(folder, "Project.bcs");
                var none = new List<IObservableNode>();

                serializer.Save(folder, new Project("Project.bcs", new ProjectOptions(1, 2.0, "3015", new List<string> { tree.WorkpiecesRoot.Label, tree.ToolsRoot.Label }), none, none, none));
                var wheel = new StandardWheelDesignerNodeData(false, false, "Wheel", null, null, new List<string>());
                var names = new[] { serializer.InfoFilename, serializer.DressersFilename, serializer.WheelsFilename, serializer.WorkpiecesFilename, serializer.ChildNodesFilename };
                Assert.That(names.Select(x => zipper.Read(file, x)), Has.None.Empty);
                var licensed = Path.Combine(folder, "Wheel.bcs");
                zipper.Create(licensed, names.Select(x => new ZipEntry(x, x == serializer.WheelsFilename ? codec.Encode(new List<ObservableNodeData> { wheel }) : zipper.Read(file, x))).ToList());
                var options = serializer.Load(licensed);

                Assert.That((options.ControlUnit, options.ScalingFactor), Is.EqualTo((1, 2.0)));
                Assert.That(tree.WheelsRoot.Children, Is.Empty);
            }
        }
    }
}
