/*
 * Declares a contract for two conversion steps over an id-keyed node map and roughing mode data;
 * one also takes dresser node lists, the other a version number.
 */
using System.Collections.Generic;
using Nortabex.BLACKCAMSolution.Persistence.Common.Data;

namespace Nortabex.BLACKCAMSolution.Persistence
{
    public interface IProjectVersionConverterDoubleDresser
    { 
        void RemovePanelItemsAndCreateDoubleDresserInContourParallelTechnology(
            List<ObservableNodeData> dresserDatas,
            IDictionary<int, ObservableNodeData> nodeDatas,
            IList<RoughingNodeModeData> profileWheelDatas);

        void RemovePanelItemsInRoughingTechnology(
            IDictionary<int, ObservableNodeData> nodeDatas,
            IList<RoughingNodeModeData> profileWheelDatas,
            int versionNumber);
    }
}
