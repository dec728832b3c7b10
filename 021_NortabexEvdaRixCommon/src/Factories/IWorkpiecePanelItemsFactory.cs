/*
 * Builds the workpiece and workpiece technology panel item collections for profile and
 * out-of-round workpieces.
 */
using Nortabex.Annotations;
using Nortabex.EvdaRix.Common.Nodes;
using Nortabex.EvdaRix.Common.PanelItemCollections;

namespace Nortabex.EvdaRix.Common.Factories
{
    [ExcludedFromCodeAnalysis]
    public interface IWorkpiecePanelItemsFactory
    {
        /// <summary>
        /// Both workpiece kinds share the IWorkpiecePanelItemCollection return type.
        /// </summary>
        IWorkpiecePanelItemCollection CreateProfileWorkpiecePanelItemCollection();
        IWorkpiecePanelItemCollection CreateOutOfRoundWorkpiecePanelItemCollection();
        /// <summary>
        /// Profile technology takes global settings as well as project settings.
        /// </summary>
        IProfileWorkpieceTechnologyPanelItemCollection CreateProfileWorkpieceTechonologyPanelItemCollection(string programName, IObservableNode wheelsRoot, IProjectSettings projectSettings, IGlobalSettings globalSettings);
        /// <summary>
        /// Out-of-round technology takes a workpiece item collection in place of global settings.
        /// </summary>
        IOutOfRoundWorkpieceTechnologyPanelItemCollection CreateOutOfRoundTechnologyPanelItemCollection(string programName, IObservableNode wheelsRoot, IProjectSettings projectSettings, IWorkpiecePanelItemCollection items);
    }
}
