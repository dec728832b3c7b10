using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Nodes;
using Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues;
using Nortabex.Visualization.Common;

namespace Nortabex.BLACKCAMSolution.Core.Programs
{
    /// <summary>
    /// Generates the NC code of program nodes from the contour of their designer, keeps it on the node and writes it,
    /// named after the program, to the program output directory of the settings.
    /// </summary>
    public class ProgramNodeGenerator
    {
        public ProgramNodeGenerator(IObservableTree observableTree, ValueStore valueStore)
        {
            ObservableTree = observableTree;
            ValueStore = valueStore;
        }

        private IObservableTree ObservableTree { get; }
        private ValueStore ValueStore { get; }

        /// <summary>
        /// Generates each shown program node of the tree (the one its designer selects) that has a program able to
        /// generate; returns the files written.
        /// </summary>
        public IList<string> GenerateAll()
        {
            var nodes = new List<IObservableNode>();
            ObservableTree.SelectChildren(new IObservableNode[] { ObservableTree.WorkpiecesRoot, ObservableTree.ToolsRoot }, nodes);
            return nodes.OfType<IProgramNode>().Where(x => x.Visibility == Visibility.Visible && x.Program?.CanGenerate() == true).Select(Generate).ToList();
        }

        public string Generate(IProgramNode node)
        {
            var diagram = ((IDisplayableNode)node.Parent).Diagram;
            var contour = diagram.GetGraphs<IContourGraph>().Select(x => x.ContourCurve).ToList();
            var programData = node.Program.Generate(new InputCurves(contour), new SpatialDiagramPerspective(false, diagram.Perspective));
            node.ProgramData = programData;
            node.NcCode = programData.NcCode;
            node.NcCodeComment = programData.NcCodeComment;
            var file = Path.Combine(ValueStore.GetProgramOutputDirectory(), programData.ProgramName);
            File.WriteAllText(file, programData.NcCode);
            return file;
        }
    }
}
