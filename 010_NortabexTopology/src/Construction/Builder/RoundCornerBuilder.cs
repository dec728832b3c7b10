/*
 * Rounds the corner shared by two picked curves with a fillet of a typed radius. The first two
 * clicks pick the curves and record where each was clicked, and the second curve is accepted only
 * if it differs from the first and the two chain together without a gap. Keyboard input then fills
 * the radius, and every change reruns Build, which asks RoundCornerTools for the rounded corner
 * and shows its rounding element as construction help. Confirming on the radius step publishes the
 * resulting curves and removes both originals.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Construction.Common;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Topology.Construction.Input;

namespace Nortabex.Topology.Construction.Builder
{
    [ExcludedFromCodeAnalysis]
    [Repeatable]
    public class RoundCornerBuilder : KeyboardDrivenBuilder, IConfirmable
    {
        /// <summary>
        /// The parameter collection is expected in the order first curve, second curve, radius.
        /// </summary>
        public RoundCornerBuilder(IObservableConstruction observableConstruction,
            IObservablePreview observablePreview, IObservableConstructionHelp observableConstructionHelp, IParameterCollection parameters, IRoundCornerTools roundCornerTools)
            : base(observableConstruction, parameters)
        {
            RoundCornerTools = roundCornerTools;
            ObservablePreview = observablePreview;
            ObservableConstructionHelp = observableConstructionHelp;
            Curve1 = (SingleSelectionParameter)parameters.First();
            Curve2 = (SingleSelectionParameter)parameters.ElementAt(1);
            Radius = parameters.ElementAt(2);
        }

        private IRoundCornerTools RoundCornerTools { get; }
        /// <summary>
        /// The two click positions are kept because their midpoint is passed to the rounding tool
        /// in Build.
        /// </summary>
        private IPoint FirstClickedPoint { get; set; }
        private IPoint SecondClickedPoint { get; set; }

        /// <summary>
        /// Observables.
        /// </summary>
        private IObservablePreview ObservablePreview { get; }

        private IParameter Radius { get; }

        private SingleSelectionParameter Curve1 { get; }

        private SingleSelectionParameter Curve2 { get; }

        /// <summary>
        /// Holds the last non-empty rounding result; Build resets it, so a failed rebuild leaves
        /// nothing to finish with.
        /// </summary>
        private IRoundedCorner RoundResult { get; set; }

        private IObservableConstructionHelp ObservableConstructionHelp { get; }

        public override void Update(IPoint point)
        {
            if (Parameters.Current == Curve1)
            {
                Curve1.SetSelected();
                // Help curves and empty picks are rejected, leaving the first curve as the current
                // parameter.
                if (Curve1.Value != null && !Curve1.IsHelpCurve)
                {
                    FirstClickedPoint = point;
                    Parameters.SetCurrentToNext();
                }
            }
            else if (Parameters.Current == Curve2)
            {
                Curve2.SetSelected();
                ICurve curve1 = (ICurve)Curve1.Value;
                ICurve curve2 = (ICurve)Curve2.Value;
                // The second curve must not be a help curve, must not equal the first within
                // 1E-10, and must share an endpoint with it.
                if (curve2 != null && !Curve2.IsHelpCurve && !curve2.IsEqual(curve1, 1E-10) && HasCommonCorner(curve1, curve2))
                {
                    SecondClickedPoint = point;
                    Parameters.SetCurrentToNext();
                }
            }

            // Build runs after every click, but it does nothing until both curves and a radius
            // above 1E-08 exist.
            Build();
        }

        public override void Build()
        {
            RoundResult = null;
            if (Curve1.Value != null && Curve2.Value != null && Radius.Value != null && (double)Radius.Value > 1E-08)
            {
                IContourCurve propCurve1 = PropertyCurveFactory.CreateContourCurve((ICurve)Curve1.Value);
                IContourCurve propCurve2 = PropertyCurveFactory.CreateContourCurve((ICurve)Curve2.Value);
                // The point halfway between the two clicks, e.g. clicks at (0,0) and (4,2) give
                // (2,1).
                IPoint middlePoint = FirstClickedPoint.Translate(new Vector(FirstClickedPoint, SecondClickedPoint).Multiply(0.5));

                IRoundedCorner roundedCorner = RoundCornerTools.RoundCorner(propCurve1, propCurve2, (double)Radius.Value, middlePoint);

                if (!roundedCorner.IsEmpty)
                {
                    RoundResult = roundedCorner;

                    ObservableConstructionHelp.RaiseConstructionHelpAvailable(RoundResult.RoundingElement);
                }
                else
                {
                    // An empty list clears any earlier preview when the radius cannot round this
                    // corner.
                    ObservablePreview.RaisePreviewAvailable(new List<ICurve>());
                }
            }
        }

        public override void RaiseFinished(IEnumerable<object> toRemove = null)
        {
            if (RoundResult != null && !RoundResult.IsEmpty)
            {
                // Only the non-null curves of the result are published, and both original curves
                // are then handed over for removal.
                ObservablePreview.RaisePreviewAvailable(RoundResult.CurvesNotNull.ToList());

                base.RaiseFinished(new List<ICurve> { (ICurve)Curve1.Value, (ICurve)Curve2.Value });
            }
        }

        public override void Update(string input)
        {
            var keyBoardParameter = Parameters.Current as KeyboardDrivenParameter;
            // Non-empty text is parsed into the current keyboard parameter and rebuilt at once.
            if (keyBoardParameter != null && input != string.Empty)
            {
                keyBoardParameter.TrySetValue(input);
                Build();
            }
            else if (keyBoardParameter == Radius && Radius.Value != null && (double)Radius.Value > 0)
            {
                Confirm();
            }
        }

        public void Confirm()
        {
            // Confirming on any earlier step is ignored, so finishing requires both curves to have
            // been accepted.
            if (Parameters.Current == Radius)
            {
                RaiseFinished();
            }
        }

        /// <summary>
        /// Two curves share a corner when sorting them as an open contour leaves no gaps.
        /// </summary>
        public static bool HasCommonCorner(ICurve curve1, ICurve curve2)
        {
            return !new SortCurves(new List<ICurve> { curve1, curve2 }, TypeOfContour.Open).HasGaps;
        }
    }
}
