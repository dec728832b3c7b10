/*
 * Makes the two-point builder produce a perpendicular to the picked segment at its midpoint,
 * instead of the segment itself.
 */
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Construction.Common;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Extensions;
using Nortabex.Geometry.Tools;

namespace Nortabex.Topology.Construction.Builder
{
    public class TwoPointPerpendicularGeometryLineBuilder : TwoPointLineBuilder
    {
        public TwoPointPerpendicularGeometryLineBuilder(IObservableConstruction observableConstruction, IObservablePreview observablePreview, IParameterCollection parameters) : base(observableConstruction, observablePreview, parameters) { }
        protected override Line CreateLine(IPoint start, IPoint end)
        {
            Line line = new Line(start, end);
            // The picked points act only as a reference: picking (0,0) and (2,0) hands the
            // midpoint (1,0) to CreatePerpendicular.
            return LineConstructionTools.CreatePerpendicular(line, line.MiddlePoint);
        }
    }
}
