/*
 * Numeric keyboard parameter that stores the typed number multiplied by Scale and displays the
 * stored value divided by Scale, so the display shows what was typed.
 */
using Nortabex.Geometry.Common;

namespace Nortabex.Topology.Construction.Input
{
    public class DoubleParameter : KeyboardDrivenParameter
    {
        public DoubleParameter(string label, double scale=1) : base(label, true)
        {
            Scale = scale;
        }

        public override object Value
        {
            get => Get<object>();
            set => Set(value,
                () => DisplayValue = value == null ? string.Empty : GetDisplayValue((double) value / Scale));
        }

        private double Scale { get; }

        public override bool TrySetValue(string text)
        {
            var result = text.EvaluateToDouble();
            if (!double.IsNaN(result))
            {
                // With Scale 2, typing 3 stores 6, and the setter displays 6 / 2 = 3; text that
                // evaluates to NaN leaves the value unchanged.
                Value = result * Scale;
                return true;
            }
            return false;
        }
    }
}
