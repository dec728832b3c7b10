/*
 * Builds a vertical help line from one x coordinate, which the mouse position sets while its y is
 * ignored.
 */
using Nortabex.Geometry.Construction.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Localization;

namespace Nortabex.Topology.Construction.Builder
{
    [Repeatable]
    public class VerticalHelpLineBuilder : HelpLineBuilder
    {
        public VerticalHelpLineBuilder(IObservableConstruction observableConstruction, IObservablePreview observablePreview, IParameterCollection parameters) : base(observableConstruction, observablePreview, parameters) { }

        public override void Build()
        {
            double x = (double)Coordinate.Value;
            // The y values -1 and 1 only give the line its direction; with x = 3 the points are
            // (3,-1) and (3,1).
            Point start = new Point(x, -1, 0);
            Point end = new Point(x, 1, 0);

            CreateInfiniteLine(start, end);
        }

        protected override void UpdateParameters(Geometry.Common.IPoint point)
        {
            Coordinate.Value = point.X;
        }
    }
}
