/*
 * Lengthens or shortens a picked curve so one of its ends moves to a pointed location. The first
 * click picks the curve and decides, from where the click projects onto it, whether the start or
 * the end is moved. Afterwards each pointer move sets Point through Preview, and Build trims or
 * extends the curve between the fixed end and the projection of that point, showing the result as
 * construction help. The next click advances past Point, and once the parameters are valid the
 * stretched curve is published and the original removed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Construction.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Extensions;
using Nortabex.Topology.Construction.Input;

namespace Nortabex.Topology.Construction.Builder
{
    [ExcludedFromCodeAnalysis]
    [Repeatable]
    public class StretchBuilder : KeyboardDrivenBuilder, IPreviewable
    {
        public StretchBuilder(IObservableConstruction observableConstruction,
            IObservablePreview observablePreview, IObservableConstructionHelp observableConstructionHelp, IParameterCollection parameters)
            : base(observableConstruction, parameters)
        {
            ObservablePreview = observablePreview;
            ObservableConstructionHelp = observableConstructionHelp;
            // The parameter collection is expected in the order curve, point.
            Curve = (SingleSelectionParameter)parameters.First();
            Point = parameters.ElementAt(1);
        }

        private IParameter Point { get; set; }

        /// <summary>
        /// True when the start is the end that moves; decided once, at the curve pick.
        /// </summary>
        private bool StretchStart { get; set; }

        private ICurve Stretched { get; set; }

        /// <summary>
        /// Observables.
        /// </summary>
        private IObservablePreview ObservablePreview { get; }

        private SingleSelectionParameter Curve { get; }

        private IObservableConstructionHelp ObservableConstructionHelp { get; }

        public void Preview(IPoint point)
        {
            // The point is written only on the Point step, so moves during the curve pick leave it
            // unchanged.
            if (Parameters.Current == Point)
            {
                Point.Value = point;
            }

            Build();
        }

        public override void Update(IPoint point)
        {
            Preview(point);

            if (Parameters.Current == Curve)
            {
                Curve.SetSelected();
                if (Curve.Value != null && !Curve.IsHelpCurve)
                {
                    Parameters.SetCurrentToNext();

                    // The projection is onto the curve's infinite extension, so a click beyond
                    // either end still yields a parameter.
                    var projection = point.ProjectOnInfinite((ICurve)Curve.Value).Nearest;

                    if (projection != null)
                    {
                        ICurve curve = (ICurve)Curve.Value;
                        double pointParam = projection.Parameter;

                        // Arc parameters are raised by 2π until at least Start, e.g. Start 1.0,
                        // End 2.0 and a click at 0.5 give 6.78, which lies 4.78 from End and 5.78
                        // from Start, so the end moves.
                        while (curve is ContourArc && pointParam < curve.Start)
                        {
                            pointParam += Math.PI * 2;
                        }

                        double distanceToStart = Math.Abs(pointParam - curve.Start);
                        double distanceToEnd = Math.Abs(pointParam - curve.End);

                        // Ties choose the start.
                        StretchStart = distanceToStart <= distanceToEnd;
                    }
                }
                else
                {
                    // A help curve or an empty pick is cleared, so the curve step stays current.
                    Curve.Value = null;
                }
            }
            else
            {
                // Any click after the curve pick moves past the Point step.
                Parameters.SetCurrentToNext();
            }

            if (Parameters.AreValid())
            {
                RaiseFinished();
            }
        }

        public override void Build()
        {
            if (Curve.Value != null)
            {
                IContourCurve curve = (IContourCurve)Curve.Value;
                Projection projection = ((IPoint)Point.Value).ProjectOnInfinite(curve).Nearest;
                // Nothing is rebuilt when the projected point coincides with the curve's start
                // point within 1E-10.
                if (projection != null && !curve.StartPoint.IsEqual(curve.Point(projection.Parameter), 1E-10))
                {
                    if (curve is Arc)
                    {
                        if (StretchStart)
                        {
                            double start = projection.Parameter;
                            // The kept end is moved up by 2π when the new start passes it, e.g.
                            // Start 0, End π/2 and projection π give the range π to 5π/2.
                            double end = projection.Parameter > curve.End ? curve.End + (Math.PI * 2) : curve.End;
                            this.Stretched = PropertyCurveFactory.CreateContourCurve(curve, start, end);
                        }
                        else
                        {
                            double start = curve.Start;
                            // The new end is lifted by 2π when it falls before the kept start,
                            // keeping the range increasing.
                            double end = (projection.Parameter < curve.Start)
                                ? projection.Parameter + (Math.PI * 2)
                                : projection.Parameter;
                            this.Stretched = PropertyCurveFactory.CreateContourCurve(curve, start, end);
                        }
                    }
                    else
                    {
                        // For other curves the projection and the kept end are ordered with Min
                        // and Max, e.g. a line from 0 to 10 with the start moved to -3 gives -3 to
                        // 10.
                        this.Stretched = StretchStart
                            ? PropertyCurveFactory.CreateContourCurve(
                                curve,
                                Math.Min(projection.Parameter, curve.End),
                                Math.Max(projection.Parameter, curve.End))
                            : PropertyCurveFactory.CreateContourCurve(
                                curve,
                                Math.Min(curve.Start, projection.Parameter),
                                Math.Max(curve.Start, projection.Parameter));
                    }

                    ObservableConstructionHelp.RaiseConstructionHelpAvailable(this.Stretched);
                }
            }
        }

        public override void RaiseFinished(IEnumerable<object> toRemove = null)
        {
            // The stretched curve is published and the original curve is handed over for removal.
            ObservablePreview.RaisePreviewAvailable(Stretched);
            base.RaiseFinished(new List<ICurve> { (ICurve)Curve.Value });
        }
    }
}
