/*
 * Spline conversion settings: a flag for converting splines to arcs, and an accuracy value.
 */
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues
{
    public class ConvertSplinesValues
    {
        public PersistentValue<bool> IsSplinesToArcs { get; set; }
        public PersistentValue<double> Accuracy { get; set; }
    }
}
