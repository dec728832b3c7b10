/*
 * Makes the two-point builder produce a help line perpendicular to the picked segment at its
 * midpoint.
 */
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Construction.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Extensions;
using Nortabex.Geometry.Tools;
using Nortabex.Localization;

namespace Nortabex.Topology.Construction.Builder
{
    public class TwoPointPerpendicularHelpLineBuilder : TwoPointLineBuilder
    {
        public TwoPointPerpendicularHelpLineBuilder(IObservableConstruction observableConstruction, IObservablePreview observablePreview, IParameterCollection parameters) : base(observableConstruction, observablePreview, parameters) { }

        protected override Line CreateLine(IPoint start, IPoint end)
        {
            Line line = new Line(start, end);
            // Builds the perpendicular first and then passes it to CreateInfiniteLine. This is the
            // same chain as the perpendicular geometry line, plus that final step.
            return LineConstructionTools.CreateInfiniteLine(LineConstructionTools.CreatePerpendicular(line, line.MiddlePoint));
        }
    }
}
