using Nortabex.EvdaRix.Common.Enums;
using Nortabex.EvdaRix.Common.PanelItems;

namespace Nortabex.EvdaRix.Common.PanelItemCollections
{
    /// <summary>
    /// Describes the panel item collection for an autonomous <see cref="Workpieces.Workpiece"/>.
    /// </summary>
    public interface IWorkpiecePanelItemCollection : IPanelItemCollection
    {
        /// <summary>
        /// A plain bool beside the ExternalInternal list; both describe the same choice, so keep
        /// them consistent.
        /// </summary>
        bool IsExternalGrinding { get; }
        ILabeledListPanelItem<ExternalInternal> ExternalInternal { get; }
    }
}
