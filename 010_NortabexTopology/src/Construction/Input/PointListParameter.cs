/*
 * Keyboard parameter holding a list of points, starting as an empty collection; typed text is
 * always rejected, and only the last point's coordinates are displayed.
 */
using Nortabex.Geometry.Common;
using System.Collections.ObjectModel;
using System.Linq;

namespace Nortabex.Topology.Construction.Input
{
    public sealed class PointListParameter : KeyboardDrivenParameter
    {
        public PointListParameter(string label, bool isValueParameter = true) : base(label, isValueParameter)
        {
            Value = new Collection<IPoint>();
        }

        public override bool TrySetValue(string text)
        {
            return false;
        }

        protected override string GetDisplayValue(object value)
        {
            // Anything other than a non-empty Collection<IPoint> displays as empty.
            var points = value as Collection<IPoint>;
            if (points == null || !points.Any())
                return string.Empty;
            return "X=" + points.Last().X + " Y=" + points.Last().Y;
        }
    }
}
