/*
 * Builds panel item collections for workpieces and their technology from ValueStore sections.
 * Profile and out-of-round workpieces use the same WorkpiecePanelItemCollection type and differ
 * only in where the grinding position comes from. Each technology collection gets the program
 * name, the shared named-collection values, its own technology section and the project settings.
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
    /// Creates the panels of new workpieces and workpiece programs with the settings' defaults. A profile workpiece
    /// has no grinding position of its own in the settings: it starts at the first one.
    /// </summary>
    public class WorkpiecePanelItemsFactory : IWorkpiecePanelItemsFactory
    {
        public WorkpiecePanelItemsFactory(ValueStore valueStore)
        {
            ValueStore = valueStore;
        }

        private ValueStore ValueStore { get; }

        /// <summary>
        /// The grinding position is a new PersistentValue&lt;int&gt; on every call rather than a
        /// ValueStore section, so each profile workpiece holds its own value.
        /// </summary>
        public IWorkpiecePanelItemCollection CreateProfileWorkpiecePanelItemCollection() =>
            new WorkpiecePanelItemCollection(ValueStore.ProfileWorkpieceValues.InternalExternal, new PersistentValue<int>());

        public IWorkpiecePanelItemCollection CreateOutOfRoundWorkpiecePanelItemCollection() =>
            new WorkpiecePanelItemCollection(ValueStore.OutOfRoundWorkpieceValues.InternalExternal, ValueStore.OutOfRoundWorkpieceValues.GrindingPosition);

        /// <summary>
        /// Of the two technology collections, only this one receives the wheels root.
        /// </summary>
        public IProfileWorkpieceTechnologyPanelItemCollection CreateProfileWorkpieceTechonologyPanelItemCollection(string programName, IObservableNode wheelsRoot,
            IProjectSettings projectSettings, IGlobalSettings globalSettings) =>
            new ProfileWorkpieceTechnologyPanelItemCollection(programName, ValueStore.NamedPanelItemCollectionValues, ValueStore.ProfileWorkpieceTechnologyValues, wheelsRoot, projectSettings);

        /// <summary>
        /// Built over ValueStore.OutOfRoundTechnologyValues.
        /// </summary>
        public IOutOfRoundWorkpieceTechnologyPanelItemCollection CreateOutOfRoundTechnologyPanelItemCollection(string programName, IObservableNode wheelsRoot,
            IProjectSettings projectSettings, IWorkpiecePanelItemCollection items) =>
            new OutOfRoundWorkpieceTechnologyPanelItemCollection(programName, ValueStore.NamedPanelItemCollectionValues, ValueStore.OutOfRoundTechnologyValues, projectSettings);
    }
}
