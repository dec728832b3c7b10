/*
 * Eccentric analysis settings with one added integer Contour value.
 */
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues
{
    public class ContourAnalysisValues : EccentricAnalysisValues
    {
        public PersistentValue<int> Contour { get; set; }
    }
}
