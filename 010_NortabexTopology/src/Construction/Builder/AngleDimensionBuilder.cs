/*
 * Builds an angle dimension between two selected lines, placed at a picked location, and publishes
 * it as a preview. Each Update first refreshes the preview from the pointer, then steps through
 * the first line, a second line that must differ from it, and the location; the finished event
 * fires once every parameter is valid.
 */
using System.Linq;
using Nortabex.Annotations;
using Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues;
using Nortabex.Dimensioning;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Construction.Common;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Topology.Construction.Input;
using Nortabex.Visualization.Common;

namespace Nortabex.Topology.Construction.Builder
{
    [Repeatable]
    public class AngleDimensionBuilder : MultipleOrientationDimensionBuilder, IPreviewable
    {
        /// <summary>
        /// Parameters are taken by position, so the first two must be single-selection parameters
        /// (the casts throw otherwise) and the third is the location.
        /// </summary>
        public AngleDimensionBuilder(IObservableConstruction observableConstruction, ParameterCollection parameters,
            IObservablePreview observablePreview, IDiagramViewModel diagramViewModel, ValueStore valueStore) :
            base(4, observableConstruction, parameters, diagramViewModel, valueStore)
        {
            ObservablePreview = observablePreview;

            Line1 = (SingleSelectionParameter)parameters.First();
            Line2 = (SingleSelectionParameter)parameters.ElementAt(1);
            Location = parameters.ElementAt(2);
        }

        private IObservablePreview ObservablePreview { get; }

        private SingleSelectionParameter Line1 { get; }

        private SingleSelectionParameter Line2 { get; }

        private IParameter Location { get; }

        public void Preview(IPoint point)
        {
            // Only the location follows the pointer; while a line is being picked, Build just
            // redraws with the values already set.
            if (Parameters.Current == Location)
            {
                Location.Value = point;
            }

            Build();
        }

        [ExcludedFromCodeAnalysis]
        public override void Update(IPoint point)
        {
            Preview(point);

            if (Parameters.Current == Line1)
            {
                Line1.SetSelectedAs<Line>();
                if (Line1.Value != null)
                {
                    Parameters.SetCurrentToNext();
                }
            }
            else if (Parameters.Current == Line2 && Line1.Value != null)
            {
                Line2.SetSelectedAs<Line>();
                // A second line equal to the first is rejected and the second line stays current,
                // so the user must pick again.
                if (Line2.Value != null && !((Line)Line1.Value).IsEqual((Line)Line2.Value))
                {
                    Parameters.SetCurrentToNext();
                }
            }
            else
            {
                // Reached at the location step, and also when the second line is current but the
                // first has no value.
                Parameters.SetCurrentToNext();
            }

            if (Parameters.AreValid())
            {
                RaiseFinished();
            }
        }

        public override void Build()
        {
            // Until all three values exist no dimension is built, and Dimension keeps whatever it
            // held before.
            if (Line1.Value != null && Line2.Value != null && Location.Value != null)
            {
                var loc = (IPoint)Location.Value;
                var l1 = (Line)Line1.Value;
                var l2 = (Line)Line2.Value;

                Dimension = new AngleDimensionFactory().Build(Orientation, DecimalPlaces, Scale, loc, l1, l2);
                ObservablePreview.RaisePreviewAvailable(Dimension);
            }
        }
    }
}
