/*
 * Copies selected graphs by a vector picked as origin and destination points, previewing the
 * translated copies and a guide line between the points. Confirm ends the selection step once at
 * least one graph is chosen; pointer updates then set origin and then destination. Each Preview
 * stores the pointer, writes it into whichever point parameter is current and rebuilds, and the
 * finished event fires once every parameter is valid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Construction.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Topology.Construction.Input;
using Nortabex.Visualization.Common;

namespace Nortabex.Topology.Construction.Builder
{
    [ObservableSelection]
    public class CopyBuilder : KeyboardDrivenBuilder, IPreviewable, IConfirmable, IMultipleOrientationBuilder,
        IGraphBuilder
    {
        public CopyBuilder(IObservableConstruction observableConstruction, IObservablePreview observablePreview,
            IObservableConstructionHelp observableConstructionHelp, IParameterCollection parameters) : base(
            observableConstruction, parameters)
        {
            ObservablePreview = observablePreview;
            ObservableConstructionHelp = observableConstructionHelp;

            Selected = (MultipleSelectionsParameter)parameters.First();
            Origin = parameters.ElementAt(1);
            Destination = parameters.ElementAt(2);

            Orientation = 0;
            OrientationAmount = 3;

            PreviewPoint = new Point(0, 0, 0);
        }

        protected MultipleSelectionsParameter Selected { get; }

        protected IParameter Origin { get; }

        protected IPoint PreviewPoint { get; private set; }

        protected IParameter Destination { get; }

        private IObservablePreview ObservablePreview { get; }

        private IObservableConstructionHelp ObservableConstructionHelp { get; }

        private int OrientationAmount { get; }

        private int Orientation { get; set; }

        public void Preview(IPoint point)
        {
            PreviewPoint = point;
            UpdateParameters();
            Build();
        }

        public override void Update(IPoint point)
        {
            Preview(point);

            // Pointer clicks never move past the selection step; only Confirm does that.
            if (Parameters.Current != Selected)
            {
                Parameters.SetCurrentToNext();
            }

            if (Parameters.AreValid())
            {
                RaiseFinished();
            }
        }

        public void ChangeOrientation()
        {
            // With three orientations, repeated calls cycle 0, 1, 2, 0.
            Orientation = (Orientation + 1) % OrientationAmount;
        }

        [ExcludedFromCodeAnalysis]
        public override void Build()
        {
            if (Parameters.AreValid())
            {
                var orig = (IPoint)Origin.Value;
                var dest = (IPoint)Destination.Value;

                if (orig != null && dest != null)
                {
                    // Orientation 1 keeps the origin's Y so the copy moves only along X;
                    // orientation 2 keeps the origin's X so it moves only along Y; 0 leaves the
                    // vector free.
                    dest = new Point(
                        Orientation == 2 ? orig.X : dest.X,
                        Orientation == 1 ? orig.Y : dest.Y,
                        dest.Z);

                    var vector = new Vector(orig, dest);
                    var selected = (IEnumerable<IDisplayableGraph>)Selected.Value;
                    if (selected != null)
                    {
                        // Every selected graph is cast to a translatable graph, so the selection
                        // may hold only such graphs.
                        var translated = selected.Select(x => ((ITranslatable<IDisplayableGraph, IVector>)x).Translate(vector));
                        ObservablePreview.RaisePreviewAvailable(translated);
                    }

                    // No guide line is raised when the adjusted destination equals the origin, as
                    // a zero-length line has no direction.
                    if (!orig.IsEqual(dest))
                    {
                        ObservableConstructionHelp.RaiseConstructionHelpAvailable(new Geometry.Core.Classes.Curves.Line(orig, dest));
                    }
                }
            }
        }

        public void Confirm()
        {
            if (Parameters.Current == Selected)
            {
                Selected.SetSelected();

                // A null selection value throws here; an empty selection leaves the selection step
                // current.
                if (((IEnumerable<IDisplayableGraph>)Selected.Value ?? throw new InvalidOperationException()).Any())
                {
                    Parameters.SetCurrentToNext();
                }
            }
        }

        protected virtual void UpdateParameters()
        {
            // Only the origin or destination, whichever is current, takes the preview point;
            // during selection neither changes.
            if (Parameters.Current == Origin)
            {
                Origin.Value = PreviewPoint;
            }
            else if (Parameters.Current == Destination)
            {
                Destination.Value = PreviewPoint;
            }
        }
    }
}
