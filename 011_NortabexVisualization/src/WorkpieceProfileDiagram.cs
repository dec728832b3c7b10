/*
 * Adds two grinding flags, external and frontal, to an editable diagram; every constructor
 * argument goes unchanged to EditableDiagram.
 */
using System.Collections.Generic;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;

namespace Nortabex.Visualization
{
    /// <summary>
    /// The editable diagram of a profile workpiece designer.
    /// </summary>
    public class WorkpieceProfileDiagram : EditableDiagram, IWorkpieceProfileDiagram
    {
        public WorkpieceProfileDiagram(IPlane workingPlane, IDiagramContext context, DiagramPerspective perspective,
            IUndoRedoService undoRedoService, IEnumerable<IDisplayableGraph> initialGraphs, IDiagramGrid grid)
            : base(workingPlane, context, perspective, undoRedoService, initialGraphs, grid)
        {
        }

        /// <summary>
        /// Both flags default to false and are set independently, so nothing here stops both from
        /// being true at once.
        /// </summary>
        public bool IsExternalGrinding { get; set; }

        public bool IsFrontalGrinding { get; set; }
    }
}
