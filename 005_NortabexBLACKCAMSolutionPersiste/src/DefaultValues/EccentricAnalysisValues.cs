/*
 * Abstract analysis settings that add one eccentricity value to the AnalysisValues base.
 */
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues
{
    public abstract class EccentricAnalysisValues : AnalysisValues
    {
        public PersistentValue<double> Eccentricity { get; set; }
    }
}
