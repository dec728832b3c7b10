/*
 * Splits two picked curves at their intersection points. The first click must pick a curve and
 * advances to the second parameter; the second click, if it picks a different curve, builds and
 * finishes immediately. Build intersects the two curves and previews the pieces of each curve that
 * is not a help curve, or both originals unchanged when they do not intersect. RaiseFinished then
 * removes the picked curves, again skipping help curves, so a help curve is used only to cut the
 * other.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Construction.Common;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Topology.Construction.Input;

namespace Nortabex.Topology.Construction.Builder
{
    [ExcludedFromCodeAnalysis]
    [Repeatable]
    public class SplitAtIntersectionBuilder : GraphBuilder
    {
        public SplitAtIntersectionBuilder(IObservableConstruction observableConstruction,
            IObservablePreview observablePreview,
            IParameterCollection parameters)
            : base(observableConstruction, parameters)
        {
            ObservablePreview = observablePreview;
            Curve1 = (SingleSelectionParameter)parameters.First();
            Curve2 = (SingleSelectionParameter)parameters.ElementAt(1);
        }

        /// <summary>
        /// Observables.
        /// </summary>
        private IObservablePreview ObservablePreview { get; }

        private SingleSelectionParameter Curve1 { get; }

        private SingleSelectionParameter Curve2 { get; }

        public override void Update(IPoint point)
        {
            if (Parameters.Current == Curve1)
            {
                Curve1.SetSelected();
                // Unlike the second pick, a help curve is accepted here as long as it is a curve.
                if (Curve1.Value is ICurve)
                {
                    Parameters.SetCurrentToNext();
                }
            }
            else if (Parameters.Current == Curve2)
            {
                Curve2.SetSelected();
                ICurve curve1 = (ICurve)Curve1.Value;
                ICurve curve2 = (ICurve)Curve2.Value;
                // Picking the same curve again, within 1E-10, is ignored and leaves the second
                // parameter current.
                if (curve2 != null && !curve2.IsEqual(curve1, 1E-10))
                {
                    Build();
                    RaiseFinished();
                }
            }
        }

        public override void RaiseFinished(IEnumerable<object> toRemove = null)
        {
            // The two parameter objects are appended to any given items, and every item is then
            // treated as a SingleSelectionParameter.
            var auxList = new List<object>(toRemove ?? new List<object>()) { Curve1, Curve2 };
            base.RaiseFinished(auxList.Where(c => !((SingleSelectionParameter)c).IsHelpCurve).Select(c => ((SingleSelectionParameter)c).Value).ToList());
        }

        public override void Build()
        {
            ICurve curve1 = (ICurve)Curve1.Value;
            ICurve curve2 = (ICurve)Curve2.Value;

            // The call takes the flag true and the tolerances 1E-08 and 1E-12; Parameter1 and
            // Parameter2 hold the hit parameters on each curve.
            var intersection = new Intersection(curve1, curve2, true, 1E-08, 1E-12);

            var result = new List<ICurve>();
            if (intersection.IntersectionPoints.Count > 0)
            {
                // A help curve yields no pieces, so if both picks were help curves the preview is
                // empty even when they intersect.
                if (!Curve1.IsHelpCurve)
                {
                    result.AddRange(GeometryCoreTools.SplitAtParameters(curve1, intersection.Parameter1));
                }
                if (!Curve2.IsHelpCurve)
                {
                    result.AddRange(GeometryCoreTools.SplitAtParameters(curve2, intersection.Parameter2));
                }
            }
            else
            {
                // Without an intersection the originals are previewed unchanged, while
                // RaiseFinished still removes them.
                result.Add(curve1);
                result.Add(curve2);
            }

            ObservablePreview.RaisePreviewAvailable(result);
        }
    }
}
