/*
 * Previews an arc concentric with a selected arc, offset radially by a distance taken from the
 * pointer. The arc is selected first; afterwards each pointer move sets the distance to the
 * pointer's distance from the centre minus the selected radius, and Build publishes a display arc
 * when the resulting radius is positive.
 */
using System;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Construction.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Topology.Construction.Input;

namespace Nortabex.Topology.Construction.Builder
{
    [Repeatable]
    public class ConcentricArcBuilder : KeyboardDrivenBuilder, IPreviewable
    {
        public ConcentricArcBuilder(IObservableConstruction observableConstruction, IObservablePreview observablePreview,
            IParameterCollection parameters) : base(observableConstruction, parameters)
        {
            ObservablePreview = observablePreview;

            Arc = (SingleSelectionParameter)parameters.First();
            Distance = parameters.Last();
        }

        protected IParameter Distance { get; }

        protected SingleSelectionParameter Arc { get; }

        /// <summary>
        /// Center and Radius cast the selected value to an arc, so they only work once an arc has
        /// been selected.
        /// </summary>
        protected IPoint Center => ((Arc)Arc.Value).Center;

        protected double Radius => ((Arc)Arc.Value).Radius;

        private IObservablePreview ObservablePreview { get; }

        public void Preview(IPoint point)
        {
            if (Parameters.Current == Distance)
            {
                // Example: radius 5 and pointer 8 from the centre give distance 3; pointer 2 from
                // the centre gives -3, an inward offset.
                Distance.Value = point.Distance(Center) - Radius;
            }

            Build();
        }

        public override void Update(IPoint point)
        {
            Preview(point);

            if (Parameters.Current == Arc)
            {
                Arc.SetSelectedAs<Arc>();
                if (Arc.Value != null)
                {
                    Parameters.SetCurrentToNext();
                }
            }

            if (Parameters.AreValid())
            {
                RaiseFinished();
            }
        }

        public override void Build()
        {
            // Radius plus distance must exceed 1e-8, so offsets that shrink the arc to nothing or
            // past its centre draw no preview.
            if (Distance.Value != null && Parameters.AreValid() && Radius + (double)Distance.Value > 1e-8)
            {
                ObservablePreview.RaisePreviewAvailable(CreateDisplayArc());
            }
        }

        protected virtual Arc CreateDisplayArc()
        {
            var d = (double)Distance.Value + Radius;
            var arc = (Arc)Arc.Value;

            // For a negative new radius the start and end angles are turned by half a turn and the
            // absolute radius is used.
            var start = arc.Start + (d > 0 ? 0 : Math.PI);
            var end = arc.End + (d > 0 ? 0 : Math.PI);

            return new Arc(arc.Axis, Math.Abs(d), start, end);
        }
    }
}
