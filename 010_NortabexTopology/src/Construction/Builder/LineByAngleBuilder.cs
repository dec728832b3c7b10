/*
 * Base for lines defined by a start point and an angle in degrees. The angle is measured from the
 * direction start to ReferencePoint, or from +X while the reference has no value. Preview stores
 * the pointer, and UpdateParameters fills the start point or the angle from it. Build converts the
 * angle to radians through GetAngle and passes it, with the start, to the subclass's Build(angle,
 * start). A click advances one parameter and finishes as soon as all parameters are valid.
 */
namespace Nortabex.Topology.Construction.Builder {
    using System;
    using System.Linq;
    using Nortabex.Geometry.Common;
    using Nortabex.Geometry.Construction.Common;
    using Nortabex.Geometry.Core.Classes;
    using Nortabex.Topology.Construction.Input;
    using Nortabex.Geometry.Core.Extensions;

    /// <inheritdoc cref="GraphBuilder" />
    [Repeatable]
    public abstract class LineByAngleBuilder : KeyboardDrivenBuilder, IPreviewable {
        protected LineByAngleBuilder(int angleIndex, IObservableConstruction observableConstruction, IParameterCollection parameters)
            : base(observableConstruction, parameters) {
            // The start point is the first parameter and the angle sits at angleIndex. The
            // reference is a separate parameter outside the collection, which the reference-angle
            // subclasses replace with the second parameter.
            this.StartPoint = parameters.First();
            this.Angle1 = parameters.ElementAt(angleIndex);
            this.ReferencePoint = new PointParameter(string.Empty);
        }

        protected IPoint PreviewPoint { get; set; }
        protected IParameter ReferencePoint { get; set; }
        protected IParameter StartPoint { get; }
        protected IParameter Angle1 { get; }

        /// <inheritdoc />
        public void Preview(IPoint point) {
            this.PreviewPoint = point;
            this.UpdateParameters();
            this.Build();
        }

        /// <inheritdoc />
        public override void Update(IPoint point) {
            this.Preview(point);
            this.Parameters.SetCurrentToNext();
            if (this.Parameters.AreValid()) {
                this.RaiseFinished();
            }
        }

        /// <inheritdoc />
        public override void Build() {
            if (this.StartPoint.Value != null && this.Angle1.Value != null) {
                double angle = this.GetAngle();
                this.Build(angle, (IPoint)this.StartPoint.Value);
            }
        }

        protected abstract void Build(double angle, IPoint start);

        protected virtual void UpdateParameters() {
            if (this.Parameters.Current == this.StartPoint) {
                this.StartPoint.Value = this.PreviewPoint;
            } else if (this.Parameters.Current == this.Angle1) {
                this.SetAngle(this.Angle1);
            }
        }

        protected IPoint CreateEndPoint(double angle, double length) {
            // This is a polar offset from the start. Length 2 at angle π/2 gives roughly (0, 2,
            // 0), which is added to the start point.
            double x1 = length * Math.Cos(angle);
            double y1 = length * Math.Sin(angle);
            return new Point(x1, y1, 0).Add((IPoint)this.StartPoint.Value);
        }

        protected double GetAngle() {
            Point start = (Point)this.StartPoint.Value;
            IPoint reference = (IPoint)this.ReferencePoint.Value ?? new Point(start.X + 1, start.Y, 0);
            Vector relationVector = new Vector(start, reference);
            // When the reference lies within 0.0001 of the start, its direction is undefined, so
            // the angle is taken from +X alone. For example, 45 degrees becomes about 0.785
            // radians.
            return relationVector.Magnitude > 0.0001 ? (new Vector(1, 0, 0).GetNegativeAngleTo(relationVector) + (double)this.Angle1.Value / (180 / Math.PI)) % (2 * Math.PI) : (double)this.Angle1.Value / 180 * Math.PI;
        }

        protected void SetAngle(IParameter parameter) {
            if (this.StartPoint.Value != null) {
                Point start = (Point)this.StartPoint.Value;
                Vector relationVector = new Vector(start, this.PreviewPoint);
                // A pointer exactly on the start gives no direction, so the parameter keeps its
                // previous value.
                if (relationVector.Magnitude > 0) {
                    Point startGeneric = (Point)this.StartPoint.Value;
                    IPoint reference = (IPoint)this.ReferencePoint.Value ?? new Point(start.X + 1, start.Y, 0);
                    Vector vector1 = new Vector(startGeneric, reference);
                    // The angle is stored in degrees, the unit GetAngle converts back from.
                    parameter.Value = vector1.GetNegativeAngleTo(relationVector) * (180 / Math.PI);
                }
            }
        }
    }
}
