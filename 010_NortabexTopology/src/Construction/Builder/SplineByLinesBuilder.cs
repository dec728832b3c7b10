/*
 * Replaces the contour curves around a picked line with a B-spline. Each click tries to select a
 * line, and once one is selected Build passes every contour graph curve, converted to shapes,
 * together with that line to SplineTools.CreateSpline. When a spline comes back it is previewed
 * and the construction finishes at once, removing the shapes the spline was built from.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Construction.Common;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Visualization;
using Nortabex.Geometry.Visualization.DisplayableGraphs;
using Nortabex.Topology.Construction.Input;
using TopoDS;

namespace Nortabex.Topology.Construction.Builder
{
    public class SplineByLinesBuilder : GraphBuilder
    {
        public SplineByLinesBuilder(ISelectable selectable, IObservableConstruction observableConstruction,
            IObservablePreview observablePreview, IParameterCollection parameters)
            : base(observableConstruction, parameters)
        {
            Selectable = selectable;
            ObservablePreview = observablePreview;
            Line = (SingleSelectionParameter)parameters.First();
        }

        private ISelectable Selectable { get; }

        /// <summary>
        /// Observables.
        /// </summary>
        private IObservablePreview ObservablePreview { get; }

        private SingleSelectionParameter Line { get; }

        /// <summary>
        /// Set only when a spline is created; it holds the source shapes returned with it.
        /// </summary>
        private IList<TopoDS_Shape> ShapesToRemove { get; set; }

        public override void Update(IPoint point)
        {
            // Only a Line is accepted as the selection, so other picks leave Line.Value null and
            // nothing is built.
            Line.SetSelectedAs<Line>();
            if (Line.Value != null)
            {
                Build();
            }
        }

        public override void Build()
        {
            (BSpline bSpline, List<TopoDS_Shape> bSplineSources) = SplineTools.CreateSpline(Selectable.GetCurves<ContourGraph>().ToShapes().ToList(), (Line)Line.Value);

            if (bSpline != null)
            {
                ShapesToRemove = bSplineSources;
                ObservablePreview.RaisePreviewAvailable(bSpline);
                RaiseFinished();
            }
        }

        public override void RaiseFinished(IEnumerable<object> toRemove = null)
        {
            // The source shapes are converted back to curves for removal; if no spline was made,
            // null is passed on.
            base.RaiseFinished(ShapesToRemove?.Select(x => x.ToCurve<ICurve>()).ToList());
        }
    }
}
