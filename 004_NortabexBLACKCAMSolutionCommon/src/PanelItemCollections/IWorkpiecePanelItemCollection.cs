using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.BLACKCAMSolution.Common.PanelItems;
using Nortabex.Geometry.Common;

namespace Nortabex.BLACKCAMSolution.Common.PanelItemCollections
{
    /// <summary>
    /// Provides functions for <see cref="WorkpiecePanelItemCollection"/>.
    /// </summary>
    public interface IWorkpiecePanelItemCollection : IPanelItemCollection
    {
        /// <summary>
        /// Gets the external/internal selection.
        /// </summary>
        ILabeledListPanelItem<ExternalInternal> ExternalInternal { get; }

        /// <summary>
        /// Gets the grinding position.
        /// </summary>
        ILabeledListPanelItem<GrindingPosition> GrindingPosition { get; }

        /// <summary>
        /// Returns whether external grinding is selected.
        /// </summary>
        /// <value>
        /// <c>true</c> if external grinding is selected; otherwise, <c>false</c>.
        /// </value>
        bool IsExternalGrinding { get; }

        /// <summary>
        /// Returns whether frontal grinding is selected.
        /// </summary>
        /// <value>
        /// <c>true</c> if frontal grinding is selected; otherwise, <c>false</c>.
        /// </value>
        bool IsFrontalGrinding { get; }
    }
}
