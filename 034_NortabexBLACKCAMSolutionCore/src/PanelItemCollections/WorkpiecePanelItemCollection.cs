/*
 * Holds the two enumeration choices of a workpiece, external or internal and the grinding
 * position, each built from a persisted integer. It turns their current values into the two flags
 * that the programs read.
 */
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.PanelItemCollections;
using Nortabex.BLACKCAMSolution.Common.PanelItems;
using ExternalInternalEnum = Nortabex.BLACKCAMSolution.Common.Enums.ExternalInternal;
using GrindingPositionEnum = Nortabex.Geometry.Common.GrindingPosition;

namespace Nortabex.BLACKCAMSolution.Core.PanelItemCollections
{
    public class WorkpiecePanelItemCollection : PanelItemCollection, IWorkpiecePanelItemCollection
    {
        public WorkpiecePanelItemCollection(PersistentValue<int> externalInternal, PersistentValue<int> grindingPosition)
        {
            Title();
            ExternalInternal = List<ExternalInternalEnum>(externalInternal);
            GrindingPosition = List<GrindingPositionEnum>(grindingPosition);
        }

        public ILabeledListPanelItem<ExternalInternalEnum> ExternalInternal { get; }

        public ILabeledListPanelItem<GrindingPositionEnum> GrindingPosition { get; }

        /// <summary>
        /// This is false for every other member. It is also false when the stored integer names no
        /// member, because Enum.ToObject keeps the raw number.
        /// </summary>
        public bool IsExternalGrinding => ExternalInternal.CurrentValue == ExternalInternalEnum.external;

        public bool IsFrontalGrinding => GrindingPosition.CurrentValue == GrindingPositionEnum.Front;
    }
}
