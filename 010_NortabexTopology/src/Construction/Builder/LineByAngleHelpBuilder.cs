/*
 * Previews an infinite construction line through the start point at the computed angle, with no
 * length and no help line.
 */
namespace Nortabex.Topology.Construction.Builder {
    using Nortabex.Geometry.Common;
    using Nortabex.Geometry.Construction.Common;
    using Nortabex.Geometry.Core.Classes.Curves;
    using Nortabex.Geometry.Tools;

    public class LineByAngleHelpBuilder : LineByAngleBuilder {
        public LineByAngleHelpBuilder(int angleIndex, IObservableConstruction observableConstruction, IObservablePreview observablePreview, IParameterCollection parameters)
            : base(angleIndex, observableConstruction, parameters) {
            this.ObservablePreview = observablePreview;
        }

        private IObservablePreview ObservablePreview { get; }

        /// <inheritdoc />
        protected override void Build(double angle, IPoint start) {
            // The unit-length segment only supplies the direction that CreateInfiniteLine extends.
            IPoint end = this.CreateEndPoint(angle, 1);
            if (!start.IsEqual(end)) {
                Line line = new Line(start, end);
                this.ObservablePreview.RaisePreviewAvailable(LineConstructionTools.CreateInfiniteLine(line));
            }
        }
    }
}
