/*
 * Declares two conversion steps, each taking a list of wheel mode data and a map from node id to
 * node, with no return value.
 */
using System.Collections.Generic;
using Nortabex.BLACKCAMSolution.Persistence.Common.Data;

namespace Nortabex.BLACKCAMSolution.Persistence.VersionConversion
{
    public interface IProjectVersionConverterHelper
    {
        void RemoveSafetyPositionItem(
            List<RoughingNodeModeData> wheels,
            IDictionary<int, ObservableNodeData> children);

        void AddWheelDiameterToThreadWheelAnalysisPanelItem(
            List<RoughingNodeModeData> wheels,
            IDictionary<int, ObservableNodeData> children);
    }
}
