/*
 * Scales a selection of displayable graphs by a factor typed on the keyboard. Confirm first
 * removes help graphs from the selection and moves on if anything remains. Factor text then drives
 * a live preview of the flattened curves multiplied by the factor. Empty input on the factor step,
 * or a pointer click once all parameters are valid, finishes and passes the flattened originals to
 * RaiseFinished.
 */
using Nortabex.Annotations;
using Nortabex.EnumerableExtensions;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Construction.Common;
using Nortabex.Geometry.Extensions;
using Nortabex.Topology;
using Nortabex.Visualization.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Nortabex.Topology.Construction.Builder
{
    [ObservableSelection]
    public class ScaleBuilder : KeyboardDrivenBuilder, IPreviewable, IConfirmable
    {
        public ScaleBuilder(IObservableConstruction observableConstruction,
                            IObservablePreview observablePreview,
                            IObservableConstructionHelp observableConstructionHelp,
                            IParameterCollection parameters) : base(observableConstruction, parameters)
        {
            ObservablePreview = observablePreview;
            ObservableConstructionHelp = observableConstructionHelp;
            // The first parameter must be a MultipleSelectionsParameter, and the factor is at
            // index 1.
            Selected = (Input.MultipleSelectionsParameter)parameters.First();
            Factor = parameters.ElementAt(1);
        }

        protected Input.MultipleSelectionsParameter Selected { get; }

        protected IParameter Factor { get; }

        protected IPoint PreviewPoint { get; set; }

        private IObservablePreview ObservablePreview { get; }

        private IObservableConstructionHelp ObservableConstructionHelp { get; }

        public void Preview(IPoint point)
        {
            PreviewPoint = point;
            Build();
        }

        public override void Update(IPoint point)
        {
            // A click does nothing until every parameter is valid, and then finishes without
            // further checks.
            if (Parameters.AreValid())
            {
                RaiseFinished(((IEnumerable<IDisplayableGraph>)Selected.Value).Flatten());
            }
        }

        public override void Update(string input)
        {
            // Non-empty text on the factor step is parsed here; empty text falls through to the
            // next branch, which works like a confirm.
            if (Parameters.Current == Factor && input != string.Empty && Parameters.Current is Input.KeyboardDrivenParameter kbdParameter)
            {
                // Text that does not parse leaves the factor as it is; factors at or below 1e-8
                // are stored by TrySetValue but not previewed, so zero and negative values never
                // reach Build from here.
                if (kbdParameter.TrySetValue(input) && (double)kbdParameter.Value > 0.00000001)
                {
                    Factor.Value = Math.Abs((double)Factor.Value);
                    Build();
                }
            }
            else if (Parameters.Current == Factor && Factor.Value != null && (double)Factor.Value > 0.00000001)
            {
                Confirm();
            }
            return;
        }

        public override void Build()
        {
            if (Parameters.Current == Factor && Factor.Value != null)
            {
                var newCurvesFlat = ((IEnumerable<IDisplayableGraph>)Selected.Value).Flatten();
                // The factor is used as stored; the positive check exists only in Update(string).
                var factorAbs = (double)Factor.Value;
                // The result is materialized into a list, so help and preview receive the same
                // multiplied curves.
                var newCurvesScaled = newCurvesFlat.Select(curve => curve.Multiply(factorAbs)).ToList();
                ObservableConstructionHelp.RaiseConstructionHelpAvailable(newCurvesScaled);
                ObservablePreview.RaisePreviewAvailable(newCurvesScaled);
            }
        }

        public void Confirm()
        {
            if (Parameters.Current == Selected)
            {
                Selected.SetSelected();
                // Help graphs are dropped, so they are neither scaled nor passed to RaiseFinished.
                Selected.Value = ((IEnumerable<IDisplayableGraph>)Selected.Value)?.Where(x => !(x is IHelpGraph)).ToList();
                if (((IEnumerable<IDisplayableGraph>)Selected.Value).Any())
                {
                    // If the selection is left empty, the builder stays on the selection step.
                    Parameters.SetCurrentToNext();
                }
            }
            else if (Parameters.Current == Parameters.Last() && Parameters.Current.Value != null)
            {
                RaiseFinished(((IEnumerable<IDisplayableGraph>)Selected.Value).Flatten());
            }
        }
    }
}
