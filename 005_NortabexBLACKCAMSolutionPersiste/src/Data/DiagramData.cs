/*
 * Persists a diagram's view state and its graphs; every constructor argument is optional, and a
 * null perspective or graph list is replaced with a default, so neither property is ever null.
 */
using System.Collections.Generic;

using Nortabex.Annotations;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.Data
{
    [Immutable]
    public class DiagramData
    {
        public DiagramData(bool showHelpGraphs = true, string workingPlane = "0;0;0;0;0;1", DiagramPerspectiveData perspectiveData = null, List<DisplayableGraphData> graphsData = null)
        {
            PerspectiveData = perspectiveData ?? new DiagramPerspectiveData(1, 0, "0;0;1", "0;0;0");
            // The given list is stored by reference, so later changes the caller makes to it show
            // through GraphsData.
            GraphsData = graphsData ?? new List<DisplayableGraphData>();
            ShowHelpGraphs = showHelpGraphs;
            // An explicit null working plane is kept; the default text applies only when the
            // argument is omitted.
            WorkingPlane = workingPlane;
        }

        public bool ShowHelpGraphs { get; }
        public string WorkingPlane { get; }
        public DiagramPerspectiveData PerspectiveData { get; }
        public IReadOnlyList<DisplayableGraphData> GraphsData { get; }
    }
}
