/*
 * Diagram data that also keeps grid settings; the base constructor drops frame graphs from
 * graphsData, so they are not kept here either.
 */
using System.Collections.Generic;
using Nortabex.Annotations;

namespace Nortabex.EvdaRix.Persistence.Common.Data
{
    [Immutable]
    public class EditableDiagramData : DiagramData
    {
        public EditableDiagramData(bool showHelpGraphs, string workingPlane, DiagramGridData diagramGridData,
            DiagramPerspectiveData perspectiveData, IReadOnlyList<DisplayableGraphData> graphsData) : base(showHelpGraphs, workingPlane, perspectiveData, graphsData)
        {
            DiagramGridData = diagramGridData;
        }

        public DiagramGridData DiagramGridData { get; }
    }
}
