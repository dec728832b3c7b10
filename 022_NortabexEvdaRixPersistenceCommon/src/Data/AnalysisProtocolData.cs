/*
 * Empty abstract base that the analysis protocol records derive from.
 */
using Nortabex.Annotations;

namespace Nortabex.EvdaRix.Persistence.Common.Data
{
    [Immutable]
    public abstract class AnalysisProtocolData
    {
    }
}
