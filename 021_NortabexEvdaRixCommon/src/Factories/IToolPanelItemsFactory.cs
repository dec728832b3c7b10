/*
 * Creates the panel item collections for the tool designers; the six tool-shape collections need
 * no arguments.
 */
using Nortabex.EvdaRix.Common.Nodes;
using Nortabex.EvdaRix.Common.PanelItemCollections;

namespace Nortabex.EvdaRix.Common.Factories
{
    public interface IToolPanelItemsFactory
    {
        ISingleDresserPanelItemCollection CreateSingleDresserPanelItems();
        IFormDresserPanelItemCollection CreateFormDresserPanelItems();
        IStandardWheelPanelItemCollection CreateStandardWheelPanelItems();
        IRadiusWheelPanelItemCollection CreateRadiusWheelPanelItems();
        IProfileWheelPanelItemCollection CreateProfileWheelPanelItems();
        IThreadWheelPanelItemCollection CreateThreadedWheelPanelItems();
        /// <summary>
        /// Technology items need the program name, the dressers root and the project settings.
        /// </summary>
        IWheelTechnologyPanelItemCollection CreateWheelTechnologyPanelItems(string programName, IObservableNode dressersRoot, IProjectSettings projectSettings);
        /// <summary>
        /// Roughing technology returns the purge technology collection type and takes the same
        /// inputs.
        /// </summary>
        IWheelPurgeTechnologyPanelItemCollection CreateWheelRoughingTechnologyPanelItems(string programName, IObservableNode dressersRoot, IProjectSettings projectSettings);
    }
}
