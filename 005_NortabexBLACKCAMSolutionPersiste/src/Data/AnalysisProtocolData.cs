/*
 * Abstract base for analysis protocol records; only subclasses can construct it.
 */
using Nortabex.Annotations;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.Data
{
    [Immutable]
    public abstract class AnalysisProtocolData
    {
        protected AnalysisProtocolData()
        {
        }
    }
}
