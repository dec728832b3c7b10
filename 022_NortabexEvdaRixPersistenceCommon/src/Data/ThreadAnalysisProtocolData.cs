/*
 * An analysis protocol type with no data of its own.
 */
using Nortabex.Annotations;

namespace Nortabex.EvdaRix.Persistence.Common.Data
{
	[Immutable]
	public class ThreadAnalysisProtocolData : AnalysisProtocolData
	{
		public ThreadAnalysisProtocolData()
		{
		}
	}
}
