/*
 * Upgrades a loaded project's node data in place, based on the version number in its options. The
 * public Convert stores the options and node collections in properties, runs in ascending order
 * each migration step whose threshold is above that version, then clears the properties. Steps
 * find panels by taking child keys from wheel nodes and looking them up in the shared key-to-node
 * dictionary, then insert or remove panel items at fixed positions. Each step therefore relies on
 * the item layout left by the steps before it. The double dresser steps are handed to two injected
 * helpers along with the same collections.
 */
using Nortabex.Annotations;

using System.Collections.Generic;
using System.Linq;

using Nortabex.EnumerableExtensions;
using Nortabex.BLACKCAMSolution.Persistence.Common;
using Nortabex.BLACKCAMSolution.Persistence.Common.Data;

namespace Nortabex.BLACKCAMSolution.Persistence {
    /// <summary>
    /// Keeps the data of the conversion in progress in instance properties, so concurrent Convert
    /// calls on one instance would share and overwrite them.
    /// </summary>
    [ExcludedFromCodeAnalysis]
    public class ProjectVersionConverter : Common.IProjectVersionConverter {
        public ProjectVersionConverter ( IProjectVersionConverterDoubleDresser projectVersionConverterDoubleDresser, IProjectVersionConverterDoubleDresserGraph projectVersionConverterDoubleDresserGraph ) {
            this.ProjectVersionConverterDoubleDresser = projectVersionConverterDoubleDresser;
            this.ProjectVersionConverterDoubleDresserGraph = projectVersionConverterDoubleDresserGraph;
        }

        private IProjectVersionConverterDoubleDresser ProjectVersionConverterDoubleDresser { get; }

        public IProjectVersionConverterDoubleDresserGraph ProjectVersionConverterDoubleDresserGraph { get; }

        /// <summary>
        /// Set in InitData and reset to null in FreeData.
        /// </summary>
        private List<ObservableNodeData> Dressers { get; set; }

        /// <summary>
        /// Not reset by FreeData, so it keeps the last converted version between calls.
        /// </summary>
        private int VersionNumber { get; set; }

        private ProjectOptions ProjectOptions { get; set; }

        private List<ObservableNodeData> Workpieces { get; set; }

        /// <summary>
        /// Holds only the RoughingNodeModeData entries of the wheels list passed to Convert.
        /// </summary>
        private List<RoughingNodeModeData> Wheels { get; set; }

        /// <summary>
        /// Maps node keys to nodes; the integer keys in a node's Children list are looked up here.
        /// </summary>
        private IDictionary<int, ObservableNodeData> Children { get; set; }

        public void Convert ( ProjectOptions projectOptions, List<ObservableNodeData> workpieces, List<ObservableNodeData> dressers, List<ObservableNodeData> wheels, IDictionary<int, ObservableNodeData> children ) {
            void InitData () {
                // int.Parse throws on a non-numeric version. A value of "3005" runs the steps for
                // thresholds 3007, 3008 and 3009.
                this.VersionNumber = int.Parse(projectOptions.Version);
                this.ProjectOptions = projectOptions;
                this.Workpieces = workpieces;
                this.Wheels = wheels.OfType<RoughingNodeModeData>().ToList();
                this.Children = children;
                this.Dressers = dressers;
            }

            void FreeData () {
                this.ProjectOptions = null;
                this.Workpieces = null;
                this.Wheels = null;
                this.Children = null;
                this.Dressers = null;
            }

            // Every step reads the properties set here, so InitData must run before the private
            // Convert.
            InitData();
            this.Convert();
            FreeData();
        }

        private void Convert () {
            // The checks are cumulative, not exclusive: an older project passes through every
            // later threshold in turn.
            if (this.VersionNumber < 3001) {
                this.RemoveSafetyPositionItem();
            }

            if (this.VersionNumber < 3002) {
                this.AddWheelDiameterToThreadWheelAnalysisPanelItem();
            }

            if (this.VersionNumber < 3003) {
                this.AddLastSelectedNodes();
                this.RemoveIsCapturingFromDimensions();
            }

            if (this.VersionNumber < 3004) {
                this.AddDoubleDresserToWheelPurgeTechnologyPanelItemCollection();
            }

            if (this.VersionNumber < 3005) {
                this.AddIsDoubleProcessing();
            }

            if (this.VersionNumber < 3007) {
                this.AddDresserLayout();
            }

            // A project below 3007 first gets an item inserted at index 8 by AddDresserLayout, and
            // RemoveDresserLayout then takes the item at index 8 out of the same panels, so the
            // two steps cancel out there.
            if (this.VersionNumber < 3008) {
                this.RemoveDresserLayout();
                this.ProjectVersionConverterDoubleDresser.RemovePanelItemsAndCreateDoubleDresserInContourParallelTechnology(this.Dressers, this.Children, this.Wheels);
                this.ProjectVersionConverterDoubleDresser.RemovePanelItemsInRoughingTechnology(this.Children, this.Wheels, this.VersionNumber);
            }

            if (this.VersionNumber < 3009) {
                this.ProjectVersionConverterDoubleDresserGraph.AddInactiveDoubleDresserGraph(this.Dressers, this.Children, this.Wheels, this.VersionNumber);
            }
        }

        private void AddLastSelectedNodes () {
            // Two empty paths stand for no selected node.
            var lastSelectedNodePaths = new List<string> { string.Empty, string.Empty };
            this.ProjectOptions.LastSelectedNodePaths = lastSelectedNodePaths;
        }

        /// <summary>
        /// Follows wheel, then its AnalysisContainerNodeData children, then their children, and
        /// treats each of those as AnalysisNodeData.
        /// </summary>
        private void AddWheelDiameterToThreadWheelAnalysisPanelItem () {
            (from wheel in this.Wheels.OfType<ThreadWheelDesignerNodeData>()
             from pipeNodeKeys in wheel.Children.Where(y => this.Children[y] is AnalysisContainerNodeData)
             from pipeChildrenKeys in ((AnalysisContainerNodeData)this.Children[pipeNodeKeys]).Children
             let childNode = this.Children[pipeChildrenKeys]
             select childNode).ToList()
            .ForEach(x => {
                var items = ((AnalysisNodeData)x).ItemsData;
                var item = items.ElementAt(2);
                var addedItem = new PanelItemData();
                // Inserting both items at 5 leaves the new empty item at 5 and the copy of item 2
                // at 6. For example, a0..a6 becomes a0..a4, new, a2, a5, a6.
                items.Insert(5, item);
                items.Insert(5, addedItem);
            });
        }

        private void RemoveSafetyPositionItem () {
            var threadWheels = this.Wheels.OfType<RoughingNodeModeData>();
            // The first child key of each wheel is its technology panel.
            var technologies = threadWheels.Select(x => x.Children.First()).ToList();

            if (technologies.Any()) {
                // Only the first panel's count is checked. If it holds 16 items, item 9 is removed
                // from every panel, leaving 15 items in a 16-item panel.
                if (((PanelNodeData)this.Children.First(y => y.Key == technologies.First()).Value).ItemsData.Count() == 16) {
                    technologies.ForEach(x => ((PanelNodeData)this.Children.First(y => y.Key == x).Value).ItemsData.RemoveAt(9));
                }
            }
        }

        private void RemoveIsCapturingFromDimensions () {
            var panelNodes = this.Workpieces.OfType<DisplayablePanelNodeData>().ToList();
            // Dimension graphs from both workpieces and wheels are included.
            panelNodes.AddRange(this.Wheels.OfType<DisplayablePanelNodeData>().ToList());

            panelNodes.Select(x => x.DiagramData.GraphsData.OfType<DimensionGraphData>()).Flatten().ToList()
            .ForEach(x => x.DisplayableShape.IsCapturing = false);
        }

        private void AddDoubleDresserToWheelPurgeTechnologyPanelItemCollection () {
            // The purge panel is child 1 for versions below 3000 and child 3 otherwise. First
            // throws if a key is missing from Children.
            this.Wheels.OfType<RoughingNodeModeData>().Select(x => this.VersionNumber < 3000 ? x.Children[1] : x.Children[3]).ToList()
            .ForEach(x => {
                var itemsData = ((PanelNodeData)this.Children.First(y => y.Key == x).Value).ItemsData;
                // Each index refers to the list after the previous insert: o0..o5 becomes o0..o3,
                // bool, o4, int, int, o5, so o4 moves to 5.
                itemsData.Insert(4, new ValuePanelItemData<bool>(false));
                itemsData.Insert(6, new ValuePanelItemData<int>(0));
                itemsData.Insert(7, new ValuePanelItemData<int>(0));
            });
        }

        private void AddIsDoubleProcessing () {
            this.Wheels.OfType<RoughingNodeModeData>().ToList().Select(x => x.Children[0]).ToList()
            .ForEach(x => {
                var itemsData = ((PanelNodeData)this.Children.First(y => y.Key == x).Value).ItemsData;
                // Uses the same child-0 panel that RemoveSafetyPositionItem trims.
                itemsData.Insert(8, new ValuePanelItemData<bool>(false));
            });
        }

        private void AddDresserLayout () {
            var wheels = this.Wheels.OfType<RoughingNodeModeData>().ToList();

            // Takes the purge panel from each wheel, chosen the same way as in
            // AddDoubleDresserToWheelPurgeTechnologyPanelItemCollection, and adds the child-0
            // panels after it.
            var panels = wheels.Select(x => this.VersionNumber < 3000 ? x.Children[1] : x.Children[3]).ToList();
            panels.AddRange(wheels.Select(x => x.Children[0]));

            panels.ForEach(x => {
                var itemsData = ((PanelNodeData)this.Children.First(y => y.Key == x).Value).ItemsData;
                itemsData.Insert(8, new ValuePanelItemData<int>(0));
            });
        }

        /// <summary>
        /// Picks the same panels as AddDresserLayout and removes index 8, so the two steps must
        /// select identical panels.
        /// </summary>
        private void RemoveDresserLayout () {
            var wheels = this.Wheels.OfType<RoughingNodeModeData>().ToList();

            var panels = wheels.Select(x => this.VersionNumber < 3000 ? x.Children[1] : x.Children[3]).ToList();
            panels.AddRange(wheels.Select(x => x.Children[0]));

            panels.ForEach(x => {
                var itemsData = ((PanelNodeData)this.Children.First(y => y.Key == x).Value).ItemsData;
                itemsData.RemoveAt(8);
            });
        }
    }
}
