using System.Collections.Generic;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;

namespace Nortabex.Visualization
{
    /// <summary>
    /// A diagram the user draws in: it owns its grid and the type of its contour.
    /// </summary>
    public class EditableDiagram : Diagram, IEditableDiagram
    {
        public EditableDiagram(IPlane workingPlane, IDiagramContext context, DiagramPerspective perspective,
            IUndoRedoService undoRedoService, IEnumerable<IDisplayableGraph> initialGraphs, IDiagramGrid grid)
            : base(workingPlane, context, perspective, undoRedoService, initialGraphs)
        {
            Grid = grid;
        }

        public IDiagramGrid Grid { get; }

        public TypeOfContour Type { get; set; }
    }
}
