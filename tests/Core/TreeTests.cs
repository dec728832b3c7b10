/*
 * Adding a node under the wheels root through INodeManager makes it that root's only child,
 * selects it and makes it its own root parent. The node path joins the labels of the tools root,
 * the wheels root and the node.
 */
using System.IO;
using Autofac;
using Nortabex.BLACKCAMSolution;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Core;
using NUnit.Framework;

namespace Nortabex.Tests.Core
{
    [TestFixture]
    public class TreeTests
    {
        [Test]
        public void AddedNodeIsSelectedUnderItsRootAndNamedByItsPath()
        {
            using (var container = Program.BuildContainer())
            {
                var tree = container.Resolve<IObservableTree>();
                var nodeManager = container.Resolve<INodeManager>();
                var wheel = new ObservableNode(tree.GetUniqueLabel("Wheel"));

                nodeManager.Add(tree.WheelsRoot, wheel);

                Assert.That(tree.WheelsRoot.Children, Is.EquivalentTo(new[] { wheel }));
                Assert.That(tree.SelectedNode, Is.SameAs(wheel));
                Assert.That(tree.GetSelectedNodeRootParent(), Is.SameAs(wheel));
                // With "Wheel" taken, the next request for that label gets the suffix " (2)".
                Assert.That(tree.GetUniqueLabel("Wheel"), Is.EqualTo("Wheel (2)"));
                Assert.That(nodeManager.GetNodePath(wheel), Is.EqualTo(Path.Combine(tree.ToolsRoot.Label, tree.WheelsRoot.Label, "Wheel")));
            }
        }
    }
}
