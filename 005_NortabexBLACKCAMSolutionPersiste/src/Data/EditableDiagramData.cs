/*
 * Diagram data that also carries grid settings; everything except the grid goes to DiagramData,
 * which still replaces a null perspective or graph list with defaults.
 */
using System.Collections.Generic;

using Nortabex.Annotations;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.Data
{
    [Immutable]
    public class EditableDiagramData : DiagramData
    {
        public EditableDiagramData(bool showHelpGraphs, string workingPlane, DiagramGridData diagramGridData, DiagramPerspectiveData perspectiveData, List<DisplayableGraphData> graphsData)
            : base(showHelpGraphs, workingPlane, perspectiveData, graphsData)
        {
            DiagramGridData = diagramGridData;
        }

        public DiagramGridData DiagramGridData { get; }
    }
}
