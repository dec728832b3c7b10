/*
 * Double parameter whose scale is the scaling factor current at construction; later changes of the
 * factor do not affect it.
 */
using Nortabex.Geometry.Core.Classes;

namespace Nortabex.Topology.Construction.Input
{
    public class ScalingDoubleParameter : DoubleParameter
    {
        public ScalingDoubleParameter(string label) : base(label,
            ScalingFactorSingleton.Instance.Current)
        {
        }
    }
}
