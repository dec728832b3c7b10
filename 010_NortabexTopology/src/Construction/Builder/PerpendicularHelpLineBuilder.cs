/*
 * Builds an infinite help line through the picked point along the curve's normal at the projection
 * foot, so the line stands perpendicular to the curve.
 */
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Construction.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Tools;
using Nortabex.Topology.Construction.Input;

namespace Nortabex.Topology.Construction.Builder
{
    public class PerpendicularHelpLineBuilder : PerpendicularLineBuilder
    {
        public PerpendicularHelpLineBuilder(
            IObservableConstruction observableConstruction,
            IObservablePreview observablePreview,
            IParameterCollection parameters)
            : base(observableConstruction, observablePreview, parameters)
        {
        }

        public override Line CreateLine(IPoint start, IPoint end)
        {
            // The two points only fix the direction; the helper extends that direction into an
            // infinite line.
            return LineConstructionTools.CreateInfiniteLine(new Line(start, end));
        }

        public override IPoint GetLineEndPoint(Projection projection)
        {
            if (projection?.Point != null)
            {
                ICurve curve = (ICurve)Curve.Value;
                // A tangent shorter than 1e-6 leaves the normal undefined, so no end point is
                // produced and the base class clears the preview.
                if (curve?.Derivative(projection.Parameter).Tangent.Magnitude > 1e-6)
                {
                    IVector normal = ((ICurve)Curve.Value).GetPointTangentNormal(projection.Parameter).Normal;
                    // The end point is the foot shifted by one normal vector, so a pick lying on
                    // the curve still yields a line, because this point differs from the pick.
                    return new Point(projection.Point.Translate(normal));
                }
            }

            return null;
        }
    }
}
