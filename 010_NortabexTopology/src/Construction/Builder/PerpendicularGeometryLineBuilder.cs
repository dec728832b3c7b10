/*
 * Builds a finite line segment from the picked point to its perpendicular foot on the selected
 * curve. The two overrides plug into the base class's build step.
 */
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Construction.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Topology.Construction.Input;

namespace Nortabex.Topology.Construction.Builder
{
    public class PerpendicularGeometryLineBuilder : PerpendicularLineBuilder
    {
        public PerpendicularGeometryLineBuilder(
            IObservableConstruction observableConstruction,
            IObservablePreview observablePreview,
            IParameterCollection parameters)
            : base(observableConstruction, observablePreview, parameters)
        {
        }

        public override Line CreateLine(IPoint start, IPoint end)
        {
            return new Line(start, end);
        }

        public override IPoint GetLineEndPoint(Projection projection)
        {
            // A zero distance means the pick lies on the curve, so null is returned and the base
            // class clears the preview instead of drawing a degenerate line.
            if (projection?.Point != null && projection.Distance > 0)
            {
                return projection.Point;
            }

            return null;
        }
    }
}
