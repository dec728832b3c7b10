/*
 * Declares five void steps: three over dresser node lists, one over roughing mode data and one
 * over generic node data.
 */
using System.Collections.Generic;
using Nortabex.BLACKCAMSolution.Persistence.Common.Data;

namespace Nortabex.BLACKCAMSolution.Persistence.VersionConversion
{
    public interface IProjectVersionConverterUpwardsDownwards
    {
        void AddSingleDresser(List<ObservableNodeData> dresserDatas);
        void AddFormDresser(List<ObservableNodeData> dresserDatas);
        void AddDoubleDresser(List<ObservableNodeData> dresserDatas);
        void AddProfileWheel(List<RoughingNodeModeData> roughingNodeModeDatas);
        void AddStandardWheel(List<ObservableNodeData> observableNodeDatas);
    }
}
