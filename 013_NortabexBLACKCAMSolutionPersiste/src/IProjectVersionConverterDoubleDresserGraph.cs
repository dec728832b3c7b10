/*
 * Declares one conversion step that takes dresser nodes, an id-keyed node map, roughing mode data
 * and a version number, and returns nothing.
 */
using System.Collections.Generic;
using Nortabex.Annotations;
using Nortabex.BLACKCAMSolution.Persistence.Common.Data;

namespace Nortabex.BLACKCAMSolution.Persistence
{
    public interface IProjectVersionConverterDoubleDresserGraph
    { 
        [ExcludedFromCodeAnalysis]
        void AddInactiveDoubleDresserGraph(
            List<ObservableNodeData> dresserDatas,
            IDictionary<int, ObservableNodeData> nodeDatas,
            IList<RoughingNodeModeData> profileWheelDatas,
            int versionNumber);
    }
}
