/*
 * Turns sections of the shared ValueStore into new panel item collections for tools and for wheel
 * technology. Every call builds a fresh collection, so two designers never hold the same
 * collection object, while all of them read their defaults from the one ValueStore. Standard and
 * radius wheel collections also get the grinding wheel and frame builder factories. The two
 * technology collections each get a program name, the shared named-collection values, their own
 * technology section and the project settings.
 */
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Factories;
using Nortabex.BLACKCAMSolution.Common.Nodes;
using Nortabex.BLACKCAMSolution.Common.PanelItemCollections;
using Nortabex.BLACKCAMSolution.Core.PanelItemCollections;
using Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues;

namespace Nortabex.BLACKCAMSolution.Core.Factories
{
    /// <summary>
    /// Creates the panels of new dressers, wheels and wheel programs with the settings' defaults.
    /// </summary>
    public class ToolPanelItemsFactory : IToolPanelItemsFactory
    {
        /// <summary>
        /// The three dependencies are kept for the factory's lifetime and handed on to the
        /// collections it creates.
        /// </summary>
        public ToolPanelItemsFactory(ValueStore valueStore, IGrindingWheelFactory grindingWheelFactory, IFrameBuilderFactory frameBuilderFactory)
        {
            ValueStore = valueStore;
            GrindingWheelFactory = grindingWheelFactory;
            FrameBuilderFactory = frameBuilderFactory;
        }

        private ValueStore ValueStore { get; }

        private IGrindingWheelFactory GrindingWheelFactory { get; }

        private IFrameBuilderFactory FrameBuilderFactory { get; }

        public ISingleDresserPanelItemCollection CreateSingleDresserPanelItems() => new SingleDresserPanelItemCollection(ValueStore.SingleDresserValues);

        public IDoubleDresserPanelItemCollection CreateDoubleDresserPanelItems() => new DoubleDresserPanelItemCollection(ValueStore.DoubleDresserValues);

        public IFormDresserPanelItemCollection CreateFormDresserPanelItems() => new FormDresserPanelItemCollection(ValueStore.FormDresserValues);

        /// <summary>
        /// Only the standard and radius wheel collections receive the grinding wheel and frame
        /// builder factories; profile and thread wheel collections are built from their values
        /// alone.
        /// </summary>
        public IStandardWheelPanelItemCollection CreateStandardWheelPanelItems() =>
            new StandardWheelPanelItemCollection(ValueStore.DefaultWheelValues, GrindingWheelFactory, FrameBuilderFactory);

        public IRadiusWheelPanelItemCollection CreateRadiusWheelPanelItems() =>
            new RadiusWheelPanelItemCollection(ValueStore.RadiusWheelValues, GrindingWheelFactory, FrameBuilderFactory);

        public IProfileWheelPanelItemCollection CreateProfileWheelPanelItems() => new ProfileWheelPanelItemCollection(ValueStore.ProfileWheelValues);

        public IThreadWheelPanelItemCollection CreateThreadedWheelPanelItems() => new ThreadWheelPanelItemCollection(ValueStore.ThreadWheelValues);

        /// <summary>
        /// Both technology collections share ValueStore.NamedPanelItemCollectionValues and differ
        /// only in their technology section; the designer node factory passes the designer's label
        /// as programName.
        /// </summary>
        public IWheelTechnologyPanelItemCollection CreateWheelTechnologyPanelItems(string programName, IObservableNode dressersRoot, IProjectSettings projectSettings) =>
            new WheelTechnologyPanelItemCollection(programName, ValueStore.NamedPanelItemCollectionValues, ValueStore.ProfileWheelTechnologyValues, projectSettings);

        public IWheelRoughingTechnologyPanelItemCollection CreateWheelRoughingTechnologyPanelItems(string programName, IObservableNode dressersRoot, IProjectSettings projectSettings) =>
            new WheelRoughingTechnologyPanelItemCollection(programName, ValueStore.NamedPanelItemCollectionValues, ValueStore.ProfileWheelRoughingTechnologyValues, projectSettings);
    }
}
