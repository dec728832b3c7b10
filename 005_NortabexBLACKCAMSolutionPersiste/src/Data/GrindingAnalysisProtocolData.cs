/*
 * Protocol subtype with no members, so its type alone marks the protocol kind.
 */
using Nortabex.Annotations;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.Data
{
    [Immutable]
    public class GrindingAnalysisProtocolData : AnalysisProtocolData
    {
    }
}
