/*
 * Version-conversion step 3003 sets ProjectOptions.LastSelectedNodePaths to two empty strings. It
 * also sets IsCapturing to false on the shape of every dimension graph in top-level workpiece and
 * wheel panels; dressers and nested children are not touched.
 */
namespace Nortabex.BLACKCAMSolution.Persistence.VersionConversion
{
    #region Using Directives

    using Nortabex.BLACKCAMSolution.Persistence.Common;
    using Nortabex.BLACKCAMSolution.Persistence.Common.Data;
    using Nortabex.EnumerableExtensions;
    using Nortabex.Localization;
    using System.Collections.Generic;
    using System.Linq;

    #endregion

    public class Patch3003 : VersionConverterPatch
    {
        public Patch3003(ProjectOptions projectOptions, List<ObservableNodeData> workpieces, List<ObservableNodeData> dressers, List<ObservableNodeData> wheels, IDictionary<int, ObservableNodeData> children, ILocalizer localizer) : base(projectOptions, workpieces, dressers, wheels, children, localizer)
        {
        }

        public override int PatchVersionNumber => 3003;

        public override void Convert()
        {
            this.AddLastSelectedNodes();

            this.RemoveIsCapturingFromDimensions();
        }

        private void AddLastSelectedNodes()
        {
            var list = new List<string>() { string.Empty, string.Empty };

            // Assigning a new list replaces any existing value rather than appending to it.
            this.ProjectOptions.LastSelectedNodePaths = list;
        }

        private void RemoveIsCapturingFromDimensions()
        {
            // Only nodes in the Workpieces and Wheels lists that are DisplayablePanelNodeData are
            // visited; entries reached through the Children dictionary are not.
            this.Workpieces.OfType<DisplayablePanelNodeData>().Select(x => x.DiagramData.GraphsData.OfType<DimensionGraphData>()).Flatten().ForEach(x => x.DisplayableShape.IsCapturing = false);

            this.Wheels.OfType<DisplayablePanelNodeData>().Select(x => x.DiagramData.GraphsData.OfType<DimensionGraphData>()).Flatten().ForEach(x => x.DisplayableShape.IsCapturing = false);
        }
    }
}
