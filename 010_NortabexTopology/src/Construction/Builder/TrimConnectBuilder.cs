/*
 * Trims or extends two picked curves so that they meet at an intersection, and replaces them with
 * the connected results. The user picks a first curve and then a second; the click points decide
 * which end of each curve is kept, and picking a different second curve builds and finishes at
 * once. If exactly one pick is a help curve, only the other curve is cut to the intersection and
 * replaced. If neither is, CloseTools closes both, and two help curves raise an error. Results are
 * kept in ListOfNewCurves, which RaiseFinished previews before passing the replaced originals to
 * the base class.
 */
using Nortabex.Annotations;
using Nortabex.Geometry;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Construction.Common;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Extensions;
using Nortabex.Localization;
using Nortabex.EnumerableExtensions;
using Nortabex.Topology;
using Nortabex.Topology.Construction.Tools;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Nortabex.Topology.Construction.Builder
{
    [Repeatable]
    [ExcludedFromCodeAnalysis]
    public class TrimConnectBuilder : KeyboardDrivenBuilder, IConfirmable
    {
        public TrimConnectBuilder(IObservableConstruction observableConstruction,
                                  IObservablePreview observablePreview,
                                  IObservableConstructionHelp observableConstructionHelp,
                                  IParameterCollection parameters,
                                  ILocalizer localizer) : base(observableConstruction, parameters)
        {
            ObservablePreview = observablePreview;
            ObservableConstructionHelp = observableConstructionHelp;
            Localizer = localizer;
            // Parameters are read by position: the first curve, then the second.
            Curve1 = (Input.SingleSelectionParameter)parameters.First();
            Curve2 = (Input.SingleSelectionParameter)parameters.ElementAt(1);
        }

        private ILocalizer Localizer { get; }

        /// <summary>
        /// The first click point sets the orientation of the first curve, and SecondClickedPoint
        /// does the same for the second.
        /// </summary>
        private IPoint FirstClickedPoint { get; set; }

        private IPoint SecondClickedPoint { get; set; }

        private IObservablePreview ObservablePreview { get; }

        private Input.SingleSelectionParameter Curve1 { get; }

        private Input.SingleSelectionParameter Curve2 { get; }

        private IObservableConstructionHelp ObservableConstructionHelp { get; }

        /// <summary>
        /// Set only by a successful Build, so an error leaves the previous value untouched.
        /// </summary>
        private List<IContourCurve> ListOfNewCurves { get; set; }

        public override void Build()
        {
            if (Curve1.Value != null && Curve2.Value != null)
            {
                // After this the first curve ends near its click and the second starts near its
                // click: a first curve from (0,0) to (10,0) clicked at (2,0) becomes (10,0) to
                // (0,0).
                ICurve reversed1Curve = ReverseFirstCurveIfNecessary((ICurve)Curve1.Value, FirstClickedPoint);
                ICurve reversed2Curve = ReverseSecondCurveIfNecessary((ICurve)Curve2.Value, SecondClickedPoint);
                
                // Exclusive or: exactly one of the two picks is a help curve.
                if (Curve1.IsHelpCurve ^ Curve2.IsHelpCurve)
                {
                    var curve1 = (Curve1.IsHelpCurve ? (IContourCurve)reversed2Curve : (IContourCurve)reversed1Curve);
                    // The help curve is wrapped as a default contour curve, while the other curve
                    // is cast directly, so it must already be an IContourCurve.
                    var helpCurve = (Curve1.IsHelpCurve ? PropertyCurveFactory.CreateDefaultContourCurve(reversed1Curve) : PropertyCurveFactory.CreateDefaultContourCurve(reversed2Curve));

                    var newCurve = CloseWithIntersectionNoChangeAtSecondCurve(curve1, helpCurve);
                    if (newCurve == null)
                    {
                        ObservableConstruction.RaiseConstructionError(Localizer.Localize("error.TrimConnect"));
                        return;
                    }
                    ListOfNewCurves = new List<IContourCurve> { newCurve };
                }
                else if (!(Curve1.IsHelpCurve || Curve2.IsHelpCurve))
                {
                    // Both curves are changed; failure is detected only through a null first
                    // result.
                    var (new1Curve, new2Curve) = CloseTools.CloseWithIntersection(reversed1Curve, reversed2Curve);
                    if (new1Curve == null)
                    {
                        ObservableConstruction.RaiseConstructionError(Localizer.Localize("error.TrimConnect"));
                        return;
                    }

                    ListOfNewCurves = new List<IContourCurve> { (IContourCurve)new1Curve, (IContourCurve)new2Curve };
                }
                else
                {
                    ObservableConstruction.RaiseConstructionError(Localizer.Localize("error.helpGeometries"));
                    return;
                }
                
                // The results are shown as construction help; the final preview happens in
                // RaiseFinished.
                ObservableConstructionHelp.RaiseConstructionHelpAvailable(ListOfNewCurves);
            }
            return;
        }

        public override void Update(IPoint point)
        {
            if (Parameters.Current == Curve1)
            {
                Curve1.SetSelected();
                // The first pick is accepted only if the selection is a curve; otherwise the step
                // stays current.
                if (Curve1.Value is ICurve)
                {
                    FirstClickedPoint = point;
                    Parameters.SetCurrentToNext();
                    return;
                }
            }
            else if (Parameters.Current == Curve2)
            {
                Curve2.SetSelected();
                // The second pick must be a different object from the first, so selecting the same
                // curve twice is ignored.
                if (Curve2.Value != null && Curve1.Value != Curve2.Value)
                {
                    SecondClickedPoint = point;
                    // Build must run before finishing so that ListOfNewCurves holds this pick's
                    // result.
                    Build();
                    RaiseFinished();
                }
            }
            return;
        }

        public void Confirm()
        {
            
            // Finishing here does nothing if Build has not produced curves, because RaiseFinished
            // needs a non-empty list.
            if (Parameters.Current == Curve2)
            {
                RaiseFinished();
            }
            
            return;
        }

        public override void RaiseFinished(IEnumerable<object> toRemove = null)
        {
            // Without new curves nothing is finished, so the originals are not handed on for
            // removal with no replacement.
            if (ListOfNewCurves != null && ListOfNewCurves.Count > 0)
            {
                ObservablePreview.RaisePreviewAvailable(ListOfNewCurves.ToList());
                
                // Only non-help originals are passed on; a help curve stays as it is.
                if (Curve2.IsHelpCurve)
                {
                    base.RaiseFinished(new List<ICurve> { (ICurve)Curve1.Value });
                    return;
                }
                if (Curve1.IsHelpCurve)
                {
                    base.RaiseFinished(new List<ICurve> { (ICurve)Curve2.Value });
                    return;
                }
                base.RaiseFinished(new List<ICurve> { (ICurve)Curve1.Value, (ICurve)Curve2.Value });
                return;
            }
            return;
        }

        private static IContourCurve CloseWithIntersectionNoChangeAtSecondCurve(IContourCurve curve1, IContourCurve helpCurve)
        {
            var intersection = new Intersection(CurveFactory.CreateCurve(GeomAdaptorCurveFactory.CreateCurve(((CurveBase)curve1).GaCurve.Curve())),
                                                CurveFactory.CreateCurve(GeomAdaptorCurveFactory.CreateCurve(((CurveBase)helpCurve).GaCurve.Curve())),
                                                true);
            // With no intersection, null is returned and Build reports the error.
            if (intersection.IntersectionPoints.Any())
            {
                // If there are several intersections, the one nearest curve1's end point is used.
                IPoint intersectionPoint = intersection.IntersectionPoints.MinimumBy(x => x.Distance(curve1.EndPoint));
                // The end farther from the intersection stays fixed: for (0,0) to (10,0), an
                // intersection at (12,0) gives (0,0) to (12,0) and one at (6,0) gives (0,0) to
                // (6,0).
                IPoint endPoint = curve1.StartPoint.Distance(intersectionPoint) > curve1.EndPoint.Distance(intersectionPoint) ? curve1.StartPoint : curve1.EndPoint;
                return CurveFactory.CreateCurve(curve1, endPoint, intersectionPoint);
            }
            return null;
        }

        private static ICurve ReverseFirstCurveIfNecessary(ICurve curve, IPoint point)
        {
            // Reverse when the click is nearer the start, so the end of the returned curve lies on
            // the clicked side.
            if (curve.StartPoint.Distance(point) < curve.EndPoint.Distance(point))
            {
                curve = curve.Reverse();
            }
            return curve;
        }

        private static ICurve ReverseSecondCurveIfNecessary(ICurve curve, IPoint point2)
        {
            // The opposite test: reverse when the click is nearer the end, so the start of the
            // returned curve lies on the clicked side.
            if (curve.StartPoint.Distance(point2) > curve.EndPoint.Distance(point2))
            {
                curve = curve.Reverse();
            }
            return curve;
        }
    }
}
