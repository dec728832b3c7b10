/*
 * Creates workpiece panel item collections and their matching technology collections; the two
 * plain creators share the IWorkpiecePanelItemCollection return type.
 */
using Nortabex.BLACKCAMSolution.Common.Nodes;
using Nortabex.BLACKCAMSolution.Common.PanelItemCollections;
using Nortabex.Annotations;

namespace Nortabex.BLACKCAMSolution.Common.Factories
{
    [ExcludedFromCodeAnalysis]
    public interface IWorkpiecePanelItemsFactory
    {
        IWorkpiecePanelItemCollection CreateProfileWorkpiecePanelItemCollection();

        IWorkpiecePanelItemCollection CreateOutOfRoundWorkpiecePanelItemCollection();

        /// <summary>
        /// Both technology creators take the program name, the wheels root node and project
        /// settings; the profile variant adds global settings, and the out-of-round variant adds an
        /// existing IWorkpiecePanelItemCollection.
        /// </summary>
        IProfileWorkpieceTechnologyPanelItemCollection CreateProfileWorkpieceTechonologyPanelItemCollection(string programName, IObservableNode wheelsRoot, IProjectSettings projectSettings, IGlobalSettings globalSettings);

        IOutOfRoundWorkpieceTechnologyPanelItemCollection CreateOutOfRoundTechnologyPanelItemCollection(string programName, IObservableNode wheelsRoot, IProjectSettings projectSettings, IWorkpiecePanelItemCollection items);
    }
}
