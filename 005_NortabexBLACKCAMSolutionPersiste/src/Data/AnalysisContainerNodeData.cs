/*
 * Persists a tree node that only forwards selection, expansion and child indices to RootNodeData,
 * adding no state of its own.
 */
using System.Collections.Generic;

using Nortabex.Annotations;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.Data
{
    [Immutable]
    public class AnalysisContainerNodeData : RootNodeData
    {
        public AnalysisContainerNodeData(bool isSelected, bool isExpanded, IReadOnlyList<int> children)
            : base(isSelected, isExpanded, children)
        {
        }
    }
}
