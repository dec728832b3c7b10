using System.Collections.Generic;
using System.Linq;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Visualization.Common;

namespace Nortabex.Visualization
{
    /// <summary>
    /// The diagram of a program's animation: fixed graphs (the NC path, the contours), fixed pairs (wheel, workpiece)
    /// and the tool's pairs, which Animate moves so that the tool's TCP sits at the given point. A pair shows its 3D
    /// graph in spatial alignment, else its 2D graph. The tools stand where they were built (TCP at
    /// -toolTcpToToolOrigin) until animated.
    /// </summary>
    public class AnimatedDiagram : Diagram, IAnimatedDiagram
    {
        private bool isSpatialAlignment;

        public AnimatedDiagram(IPlane workingPlane, SpatialDiagramPerspective perspective, IUndoRedoService undoRedoService,
            IEnumerable<IDisplayableGraph> graphs, IEnumerable<IDisplayableGraphPair> pairs, IEnumerable<IDisplayableGraphPair> tools, IVector toolTcpToToolOrigin)
            : base(workingPlane, null, perspective, undoRedoService, graphs)
        {
            Pairs = pairs.ToList();
            Tools = tools.ToList();
            ToolTcpToToolOrigin = toolTcpToToolOrigin;
            IsSpatialAlignment = perspective.IsSpatial;
        }

        public bool IsSpatialAlignment
        {
            get => isSpatialAlignment;
            set
            {
                isSpatialAlignment = value;
                ShownPairs = Replace(ShownPairs, Pairs.Select(Of));
                ShownTools = Replace(ShownTools, Tools.Select(x => Of(x).Translate(Translation)));
            }
        }

        private List<IDisplayableGraphPair> Pairs { get; }
        private List<IDisplayableGraphPair> Tools { get; }
        private IVector ToolTcpToToolOrigin { get; }
        private IVector Translation { get; set; } = new Vector(0, 0, 0);
        private List<IDisplayableGraph> ShownPairs { get; set; } = new List<IDisplayableGraph>();
        private List<IDisplayableGraph> ShownTools { get; set; } = new List<IDisplayableGraph>();

        public void Animate(IPoint point)
        {
            Translation = new Vector(point.X + ToolTcpToToolOrigin.X, point.Y + ToolTcpToToolOrigin.Y, point.Z + ToolTcpToToolOrigin.Z);
            ShownTools = Replace(ShownTools, Tools.Select(x => Of(x).Translate(Translation)));
        }

        private IDisplayableGraph Of(IDisplayableGraphPair pair) => IsSpatialAlignment ? pair.Graph3D : pair.Graph2D;

        /// <summary>
        /// Puts the new graphs in the place of the old ones, in the graphs and in the context when a view shows the diagram.
        /// </summary>
        private List<IDisplayableGraph> Replace(List<IDisplayableGraph> old, IEnumerable<IDisplayableGraph> graphs)
        {
            var shown = graphs.ToList();
            old.ForEach(x => Graphs.Remove(x));
            Graphs.AddRange(shown);
            if (Context != null)
            {
                old.ForEach(x => Context.Remove(x.Displayable));
                shown.ForEach(x => Context.Display(x, false));
                Context.UpdateCurrentViewer();
            }
            return shown;
        }
    }
}
