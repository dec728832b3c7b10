/*
 * Saved root node: selection and expansion state plus a read-only list of child integers, stored
 * as passed without copying.
 */
using System.Collections.Generic;
using Nortabex.Annotations;

namespace Nortabex.EvdaRix.Persistence.Common.Data
{
	[Immutable]
	public class RootNodeData : ObservableNodeData
	{
		public RootNodeData(bool isSelected, bool isExpanded, IReadOnlyList<int> children)
			: base(isSelected, isExpanded)
		{
			this.Children = children;
		}

		public IReadOnlyList<int> Children { get; }
	}
}
