/*
 * Constructs a circle through three picked points. Each pointer move goes through Preview, which
 * stores the point in whichever of the three parameters is current and rebuilds, so the unfixed
 * point follows the pointer. With two points Build previews the circle having them as a diameter;
 * with three it asks ArcConstructionTools for the circle through them. Update adds the step to the
 * next parameter and finishes once all three are valid and a circle was created.
 */
using System.Linq;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Construction.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Topology.Construction.Tools;

namespace Nortabex.Topology.Construction.Builder
{
    [ExcludedFromCodeAnalysis]
    [Repeatable]
    public class ThreePointCircleBuilder : KeyboardDrivenBuilder, IPreviewable
    {
        public ThreePointCircleBuilder(IObservableConstruction observableConstruction,
            IObservablePreview observablePreview, IParameterCollection parameters)
            : base(observableConstruction, parameters)
        {
            ObservablePreview = observablePreview;
            Point1 = parameters.First();
            Point2 = parameters.ElementAt(1);
            // The third point is taken as the last parameter in the collection.
            Point3 = parameters.Last();
        }

        /// <summary>
        /// Observables.
        /// </summary>
        private IObservablePreview ObservablePreview { get; }

        private IParameter Point1 { get; }

        private IParameter Point2 { get; }

        private IParameter Point3 { get; }

        /// <summary>
        /// Kept between Build and Update so finishing can check that three points gave a circle.
        /// </summary>
        private Arc Circle { get; set; }

        private IPoint PreviewPoint { get; set; }

        public void Preview(IPoint point)
        {
            PreviewPoint = point;
            UpdateParameters();
            Build();
        }

        public override void Update(IPoint point)
        {
            Preview(point);

            Parameters.SetCurrentToNext();
            // The check on Circle stops the construction from finishing when no circle could be
            // made from the three points.
            if (Parameters.AreValid() && Circle != null) { RaiseFinished(); }
        }

        public override void Build()
        {
            if (Point1.Value != null && Point2.Value != null && Point3.Value != null)
            {
                Circle = ArcConstructionTools.CreateCircle((IPoint)Point1.Value, (IPoint)Point2.Value, (IPoint)Point3.Value);
                // A null result shows no preview, leaving the previous one on screen.
                if (Circle != null) { ObservablePreview.RaisePreviewAvailable(Circle); }
            }
            else if (Point1.Value != null && Point2.Value != null)
            {
                var p1 = (IPoint)Point1.Value;
                var p2 = (IPoint)Point2.Value;

                // Half the difference from p1 to p2, so the centre is their midpoint, e.g. (0,0)
                // and (4,2) give centre (2,1) and radius about 2.236; Z is forced to 0.
                var vector = new Point((p2.X - p1.X) / 2, (p2.Y - p1.Y) / 2, 0);
                var center = new Point(p1.X + vector.X, p1.Y + vector.Y, 0);
                var radius = p1.Distance(p2) / 2;

                ObservablePreview.RaisePreviewAvailable(new Arc(new Axis(center), radius));
            }
        }

        private void UpdateParameters()
        {
            // Any step other than the first two writes the third point.
            if (Parameters.Current == Point1) { Point1.Value = PreviewPoint; }
            else if (Parameters.Current == Point2) { Point2.Value = PreviewPoint; }
            else { Point3.Value = PreviewPoint; }
        }
    }
}
