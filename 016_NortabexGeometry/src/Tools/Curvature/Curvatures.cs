/*
 * Read-only pair of the most negative and most positive curvature; CurvatureTools stores NaN in a
 * slot when no curvature of that sign was found.
 */
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Tools;

namespace Nortabex.Geometry.Tools.Curvature
{
    public class Curvatures
    {
        public Curvatures(double negativeCurvature, double positiveCurvature)
        {
            NegativeCurvature = negativeCurvature;
            PositiveCurvature = positiveCurvature;
        }
        public double NegativeCurvature { get; }
        public double PositiveCurvature { get; }
    }
}
