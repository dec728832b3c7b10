/*
 * Exposes a read-only list of document strings held by node data.
 */
using System.Collections.Generic;

namespace Nortabex.EvdaRix.Persistence.Common.Data
{
	public interface IDocumentsData
	{
		IReadOnlyList<string> Documents { get; }
	}
}
