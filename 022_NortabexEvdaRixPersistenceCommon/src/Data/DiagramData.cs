/*
 * Immutable diagram state: help-graph visibility, a working plane string, a perspective and the
 * list of displayable graphs.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;

namespace Nortabex.EvdaRix.Persistence.Common.Data
{
    [Immutable]
    public class DiagramData
    {
        /// <summary>
        /// Defaults: help graphs shown, fixed working plane and perspective strings, and an empty
        /// graph list.
        /// </summary>
        public DiagramData()
        {
            ShowHelpGraphs = true;
            WorkingPlane = "0;0;0;0;0;1";
            PerspectiveData = new DiagramPerspectiveData(1,0,"0;0;1","0;0;0");
            GraphsData = new List<DisplayableGraphData>();
        }

        public DiagramData(bool showHelpGraphs, string workingPlane, DiagramPerspectiveData perspectiveData,
            IReadOnlyList<DisplayableGraphData> graphsData)
        {
            ShowHelpGraphs = showHelpGraphs;
            WorkingPlane = workingPlane;
            PerspectiveData = perspectiveData;
            // Frame graphs are dropped, so this list never holds one, and the filtered copy is
            // separate from the caller's list; a null graphsData throws ArgumentNullException.
            GraphsData = graphsData.Where(x => !(x is FrameGraphData)).ToList();
        }

        public bool ShowHelpGraphs { get; }

        public string WorkingPlane { get; }

        public DiagramPerspectiveData PerspectiveData { get; }

        public IReadOnlyList<DisplayableGraphData> GraphsData { get; }
    }
}
