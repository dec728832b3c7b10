/*
 * Declares validity checks for dresser and wheel panel item definitions, and for a dresser checked
 * together with the infeed in the roughing technology items.
 */
using Nortabex.BLACKCAMSolution.Common.PanelItemCollections;
using Nortabex.BLACKCAMSolution.Common.PanelItems;

namespace Nortabex.ProgramGeneration.Tools
{
    public interface IToolDefinitionReviser
    {
        bool IsDresserValid(IPanelItemCollection panelItemCollection);
        bool IsWheelValid(IPanelItemCollection panelItemCollection);
        bool IsDresserValidWithInfeed(IDresserPanelItemCollection collection,
                                      IWheelRoughingTechnologyPanelItemCollection technologyData);
    }
}
