/*
 * Creates panel item collections for each dresser and wheel kind; the plain creators take no
 * arguments, while the two technology creators need program context.
 */
using Nortabex.BLACKCAMSolution.Common.Nodes;
using Nortabex.BLACKCAMSolution.Common.PanelItemCollections;

namespace Nortabex.BLACKCAMSolution.Common.Factories
{
    public interface IToolPanelItemsFactory
    {
        ISingleDresserPanelItemCollection CreateSingleDresserPanelItems();

        IDoubleDresserPanelItemCollection CreateDoubleDresserPanelItems();

        IFormDresserPanelItemCollection CreateFormDresserPanelItems();

        IStandardWheelPanelItemCollection CreateStandardWheelPanelItems();

        IRadiusWheelPanelItemCollection CreateRadiusWheelPanelItems();

        IProfileWheelPanelItemCollection CreateProfileWheelPanelItems();

        IThreadWheelPanelItemCollection CreateThreadedWheelPanelItems();

        /// <summary>
        /// Both technology creators take a program name, the dressers root node and project
        /// settings; the roughing variant returns IWheelRoughingTechnologyPanelItemCollection from
        /// the same inputs.
        /// </summary>
        IWheelTechnologyPanelItemCollection CreateWheelTechnologyPanelItems(string programName, IObservableNode dressersRoot, IProjectSettings projectSettings);

        IWheelRoughingTechnologyPanelItemCollection CreateWheelRoughingTechnologyPanelItems(string programName, IObservableNode dressersRoot, IProjectSettings projectSettings);
    }
}
