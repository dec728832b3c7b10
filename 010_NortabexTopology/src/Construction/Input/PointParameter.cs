/*
 * Keyboard parameter for one point: text is turned into a point using the current scaling factor.
 * The display multiplies the stored coordinates by InvertedCurrent, so the scaling is reversed for
 * the user.
 */
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Topology.Construction.Tools;

namespace Nortabex.Topology.Construction.Input
{
    public class PointParameter : KeyboardDrivenParameter
    {
        public PointParameter(string label) : base(label)
        {
        }

        public override bool TrySetValue(string text)
        {
            var point = PointConstructionTools.CreatePointFromString(ScalingFactorSingleton.Instance.Current, text);
            if (point != null)
                Value = point;

            // Text that cannot be parsed leaves the previous value untouched and returns false.
            return point != null;
        }

        protected override string GetDisplayValue(object value)
        {
            if (!(value is IPoint point))
                return string.Empty;
            return string.Format("X={0} Y={1}",
                point.X * ScalingFactorSingleton.Instance.InvertedCurrent,
                point.Y * ScalingFactorSingleton.Instance.InvertedCurrent);
        }
    }
}
