/*
 * Empty protocol type deriving from AnalysisProtocolData; it carries no fields.
 */
using Nortabex.Annotations;

namespace Nortabex.EvdaRix.Persistence.Common.Data
{
    [Immutable]
    public class GrindingAnalysisProtocolData : AnalysisProtocolData
    {
    }
}
