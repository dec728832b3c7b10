/*
 * Eccentric analysis settings with an added behind-center flag; the numerical and out-of-round
 * analysis values derive from it.
 */
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues
{
    public class EccentricBehindCenterAnalysisValues : EccentricAnalysisValues
    {
        public PersistentValue<bool> IsBehindCenter { get; set; }
    }
}
