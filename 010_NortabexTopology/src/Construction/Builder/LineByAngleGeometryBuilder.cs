/*
 * Previews a finite line from the start point along the computed angle, with Length taken from the
 * last parameter. While Length is current, its value is the signed distance from the start to the
 * pointer's projection on the line's infinite extension. This makes the line track the pointer
 * along the fixed direction. A help line then joins the pointer to the nearest point of the
 * previewed line.
 */
namespace Nortabex.Topology.Construction.Builder {
    using System.Linq;
    using Nortabex.Geometry.Common;
    using Nortabex.Geometry.Construction.Common;
    using Nortabex.Geometry.Core.Classes;
    using Nortabex.Geometry.Core.Classes.Curves;
    using Nortabex.Geometry.Core.Extensions;
    using Nortabex.Geometry.Extensions;
    using Nortabex.Geometry.Tools;

    public class LineByAngleGeometryBuilder : LineByAngleBuilder {
        public LineByAngleGeometryBuilder(int angleIndex, IObservableConstruction observableConstruction, IObservablePreview observablePreview, IObservableConstructionHelp observableConstructionHelp, IParameterCollection parameters)
            : base(angleIndex, observableConstruction, parameters) {
            this.ObservablePreview = observablePreview;
            this.ObservableConstructionHelp = observableConstructionHelp;
            this.Length = parameters.Last();
        }

        private IObservablePreview ObservablePreview { get; }
        private IObservableConstructionHelp ObservableConstructionHelp { get; }
        private IParameter Length { get; }

        /// <inheritdoc />
        protected override void Build(double angle, IPoint start) {
            IPoint GetEnd() {
                // When Build runs with Length current but still empty, as after keyboard input,
                // the length is computed from the last pointer position.
                if (this.Parameters.Current == this.Length && this.Length.Value == null) {
                    double length = this.GetLength();

                    return this.CreateEndPoint(angle, length);
                }

                // With no length yet, the line simply ends at the pointer.
                return this.Length.Value == null ? this.PreviewPoint : this.CreateEndPoint(angle, (double)this.Length.Value);
            }

            IPoint end = GetEnd();
            if (!start.IsEqual(end)) {
                Line line = new Line(start, end);
                this.ObservablePreview.RaisePreviewAvailable(line);
                this.RaiseHelpLineAvailable(line);
            }
        }

        /// <inheritdoc />
        protected override void UpdateParameters() {
            base.UpdateParameters();
            if (this.Parameters.Current == this.Length) {
                this.Length.Value = this.GetLength();
            }
        }

        private double GetLength() {
            // Returns 0 until start and angle are set. The end then equals the start, which
            // suppresses the preview.
            if (this.StartPoint.Value == null || this.Angle1.Value == null) {
                return 0;
            }

            return this.CalculateLength();
        }

        private double CalculateLength() {
            IPoint startPoint = (IPoint)this.StartPoint.Value;
            double angle = this.GetAngle();
            Line infiniteLine = LineConstructionTools.CreateInfiniteLine(startPoint, angle);
            Line orthogonal = LineConstructionTools.CreatePerpendicular(infiniteLine, startPoint);
            Projection nearest = this.PreviewPoint.ProjectOnInfinite(infiniteLine).Nearest;
            if (nearest != null) {
                IPoint intersectionPoint = nearest.Point;
                double length = startPoint.Distance(intersectionPoint);
                // The perpendicular through the start splits the plane. A pointer on its left
                // gives a negative length, so CreateEndPoint places the end on the other side of
                // the start.
                return this.PreviewPoint.IsLeftOf(orthogonal) ? -length : length;
            }

            return 0;
        }

        private void RaiseHelpLineAvailable(ICurve curve) {
            // Projects onto the previewed line itself rather than onto its infinite extension.
            IPoint closest = this.PreviewPoint.ProjectOn(curve).Nearest?.Point;
            if (closest != null && !this.PreviewPoint.IsEqual(closest)) {
                this.ObservableConstructionHelp.RaiseConstructionHelpAvailable(new Line(this.PreviewPoint, closest));
            }
        }
    }
}
