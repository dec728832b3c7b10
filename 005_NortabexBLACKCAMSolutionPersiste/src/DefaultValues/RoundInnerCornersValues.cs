/*
 * Holds four persistent defaults for rounding inner corners, two integer selectors and two
 * doubles, each null until assigned.
 */
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues
{
    public class RoundInnerCornersValues
    {
        public PersistentValue<int> ErrorCalculation { get; set; }
        public PersistentValue<int> LeftRight { get; set; }
        public PersistentValue<double> RoundingRadius { get; set; }
        public PersistentValue<double> SuperElevationOfError { get; set; }
    }
}
