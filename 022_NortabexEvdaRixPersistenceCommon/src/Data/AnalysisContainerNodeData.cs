/*
 * Immutable tree-node record with selection and expansion flags plus child indices, all passed
 * unchanged to RootNodeData.
 */
using System.Collections.Generic;
using Nortabex.Annotations;

namespace Nortabex.EvdaRix.Persistence.Common.Data
{
    [Immutable]
    public class AnalysisContainerNodeData : RootNodeData
    {
        public AnalysisContainerNodeData(bool isSelected, bool isExpanded, IReadOnlyList<int> children) : base(isSelected, isExpanded, children)
        {
        }
    }
}
