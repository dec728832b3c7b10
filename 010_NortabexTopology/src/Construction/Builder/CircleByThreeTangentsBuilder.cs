/*
 * Builds a circle tangent to three distinct curves picked one after another. Update(IPoint)
 * accepts each pick and records its click position, then calls Build and finishes after the third
 * pick. Build passes the three curves and three click positions to a numerical solver and previews
 * the circle only when one is found.
 */
using System.Linq;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Construction.Common;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Topology.Construction.Input;
using Nortabex.Topology.Construction.Tools;

namespace Nortabex.Topology.Construction.Builder
{
    /// <summary>
    /// Class Builder for Circle by Three Tangents.
    /// </summary>
    /// <seealso cref="GraphBuilder" />
    [Repeatable]
    public class CircleByThreeTangentsBuilder : GraphBuilder
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CircleByThreeTangentsBuilder"/> class.
        /// </summary>
        /// <param name="observableConstruction">The observable construction.</param>
        /// <param name="observablePreview">The observable preview.</param>
        /// <param name="parameters">The parameters.</param>
        public CircleByThreeTangentsBuilder(IObservableConstruction observableConstruction, IObservablePreview observablePreview, IParameterCollection parameters)
            : base(observableConstruction, parameters)
        {
            this.ObservablePreview = observablePreview;
            this.Curve1 = (SingleSelectionParameter)parameters.First();
            this.Curve2 = (SingleSelectionParameter)parameters.ElementAt(1);
            this.Curve3 = (SingleSelectionParameter)parameters.Last();
        }

        private IObservablePreview ObservablePreview { get; }

        /// <summary>
        /// Click positions stored when each curve was accepted; they go to the solver with the
        /// curves, and MouseClick3 also marks that the third pick is done.
        /// </summary>
        private IPoint MouseClick1 { get; set; }

        private IPoint MouseClick2 { get; set; }

        private IPoint MouseClick3 { get; set; }

        private SingleSelectionParameter Curve1 { get; }

        private SingleSelectionParameter Curve2 { get; }

        private SingleSelectionParameter Curve3 { get; }

        /// <inheritdoc/>
        [ExcludedFromCodeAnalysis]
        public override void Update(IPoint point)
        {
            if (this.Parameters.Current == this.Curve1)
            {
                this.Curve1.SetSelectedAs<CurveBase>();
                if (this.Curve1.Value != null)
                {
                    this.Parameters.SetCurrentToNext();
                    this.MouseClick1 = point;
                }
            }
            else if (this.Parameters.Current == this.Curve2)
            {
                this.Curve2.SetSelectedAs<CurveBase>();

                // A second curve equal to the first is not accepted, so the builder keeps waiting
                // on the second pick.
                if (this.Curve2.Value != null && !((ICurve)this.Curve1.Value).IsEqual((ICurve)this.Curve2.Value))
                {
                    this.Parameters.SetCurrentToNext();
                    this.MouseClick2 = point;
                }
            }
            else if (this.Parameters.Current == this.Curve3 && this.MouseClick3 == null)
            {
                // Once MouseClick3 is set, this branch is skipped, so the third curve cannot be
                // re-picked after it was accepted.
                this.Curve3.SetSelectedAs<CurveBase>();
                // All three pairs are compared, so any two identical curves keep the builder
                // waiting on the third pick.
                if (this.Curve3.Value != null && !((ICurve)this.Curve1.Value).IsEqual((ICurve)this.Curve2.Value) && !((ICurve)this.Curve1.Value).IsEqual((ICurve)this.Curve3.Value) && !((ICurve)this.Curve2.Value).IsEqual((ICurve)this.Curve3.Value))
                {
                    this.Parameters.SetCurrentToNext();
                    this.MouseClick3 = point;
                }
            }

            // Requiring MouseClick3 as well as valid parameters means that only the click
            // accepting the third curve builds and finishes.
            if (this.Parameters.AreValid() && this.MouseClick3 != null)
            {
                this.Build();
                this.RaiseFinished();
            }
        }

        /// <inheritdoc/>
        public override void Build()
        {
            // MouseClick3 is assigned only after the third curve has a value, so this test also
            // covers that curve; a null result from the solver publishes nothing.
            if (this.Curve1.Value != null && this.Curve2.Value != null && this.MouseClick3 != null)
            {
                IPoint[] points = { this.MouseClick1, this.MouseClick2, this.MouseClick3 };
                Arc arc = NumericalConstructionTools.CreateCircle((ICurve)this.Curve1.Value, (ICurve)this.Curve2.Value, (ICurve)this.Curve3.Value, points);
                if (arc != null)
                {
                    this.ObservablePreview.RaisePreviewAvailable(arc);
                }
            }
        }
    }
}
