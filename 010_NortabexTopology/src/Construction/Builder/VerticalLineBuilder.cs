/*
 * Builds a vertical line from a start x, a start y and a signed length along y. UpdateParameters
 * fills each of these from the mouse, according to which parameter is current, and Build turns
 * them into a preview.
 */
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Construction.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Localization;

namespace Nortabex.Topology.Construction.Builder
{
    public class VerticalLineBuilder : LineBuilder
    {
        public VerticalLineBuilder(IObservableConstruction observableConstruction, IObservablePreview observablePreview, IObservableConstructionHelp observableConstructionHelp, IParameterCollection parameters) : base(observableConstruction, observablePreview, observableConstructionHelp, parameters) { }

        public override void Build()
        {
            // No preview is drawn while the first coordinate is still being picked.
            if (Coordinate1.Value != null && Coordinate2.Value != null && Parameters.Current != Coordinate1)
            {
                // While the start y is being picked, the line is anchored at y 0, so the preview
                // runs from the x axis up to the mouse.
                Point start = Parameters.Current == Coordinate1 || Parameters.Current == Coordinate2 ? new Point((double)Coordinate1.Value, 0, 0) : new Point((double)Coordinate1.Value, (double)Coordinate2.Value, 0);
                Point end = Parameters.Current == Coordinate2 || Length.Value == null ? new Point((double)Coordinate1.Value, PreviewPoint?.Y ?? 0, 0) : new Point((double)Coordinate1.Value, (double)Coordinate2.Value + (double)Length.Value, 0);

                Build(start, end);
            }
        }

        protected override void UpdateParameters()
        {
            if (Parameters.Current == Length)
                Length.Value = PreviewPoint.Y - (double)Coordinate2.Value;
            else if (Parameters.Current == Coordinate1)
            {
                Coordinate1.Value = PreviewPoint.X;
                Coordinate2.Value = PreviewPoint.Y;
            }
            else if (Parameters.Current == Coordinate2)
                Coordinate2.Value = PreviewPoint.Y;
        }
    }
}
