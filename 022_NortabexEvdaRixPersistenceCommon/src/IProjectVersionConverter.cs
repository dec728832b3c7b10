/*
 * Convert returns nothing, so its work reaches the caller only through the options, the mutable
 * node lists and the child dictionary it is given.
 */
using System.Collections.Generic;
using Nortabex.Annotations;
using Nortabex.EvdaRix.Persistence.Common.Data;

namespace Nortabex.EvdaRix.Persistence.Common
{
	[ExcludedFromCodeAnalysis]
	public interface IProjectVersionConverter
	{
		void Convert(ProjectOptions projectOptions,
			List<ObservableNodeData> workpiece,
			List<ObservableNodeData> dressers,
			List<ObservableNodeData> wheels,
			IDictionary<int, ObservableNodeData> children);
	}
}
