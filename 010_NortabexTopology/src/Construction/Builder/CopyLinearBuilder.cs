/*
 * Copies the selected graphs along a straight line. It steps the user through four parameters in a
 * fixed order: the selection, a direction, a copy count and a spacing distance. Confirm commits
 * the selection. A click on a single line or typed input sets the direction, and typed input sets
 * the count and the distance. Each change calls Build, which raises either a help line or a
 * preview of the copies. NormDirection is computed by Build only while the direction is current,
 * so the distance preview relies on Build having run during the direction step.
 */
namespace Nortabex.Topology.Construction.Builder
{
    using Annotations;
    using EnumerableExtensions;
    using Geometry.Common;
    using Geometry.Construction.Common;
    using Geometry.Core.Classes;
    using Geometry.Core.Classes.Curves;
    using Input;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Nortabex.Visualization.Common;

    /// <summary>
    /// Builds a linear pattern of the selected <see cref="IDisplayableGraph"/> elements.
    /// </summary>
    [ObservableSelection]
    [ExcludedFromCodeAnalysis]
    public class CopyLinearBuilder : KeyboardDrivenBuilder, IPreviewable, IConfirmable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CopyLinearBuilder" /> class.
        /// </summary>
        /// <param name="observableConstruction">The observable construction.</param>
        /// <param name="observablePreview">The observable preview.</param>
        /// <param name="observableConstructionHelp">The observable construction help.</param>
        /// <param name="parameters">The parameters.</param>
        /// <param name="parameter">The curve or point to copy.</param>
        public CopyLinearBuilder(IObservableConstruction observableConstruction, IObservablePreview observablePreview, IObservableConstructionHelp observableConstructionHelp, IParameterCollection parameters, MultipleSelectionsParameter parameter)
            : base(observableConstruction, parameters)
        {
            this.ObservablePreview = observablePreview;
            this.ObservableConstructionHelp = observableConstructionHelp;
            // Curve is the separate selection used to pick a direction line, while Selected holds
            // the geometry being copied.
            this.Curve = parameter;
            // Parameters are read by position: 0 is the selection, 1 the direction, 2 the quantity
            // and 3 the distance, and the casts depend on this layout.
            this.Selected = (MultipleSelectionsParameter)parameters.First();
            this.Direction = parameters.ElementAt(1);
            this.Quantity = parameters.ElementAt(2);
            this.Distance = parameters.ElementAt(3);
            this.PreviewPoint = new Point(0, 0, 0);
        }

        private MultipleSelectionsParameter Selected { get; }

        private IParameter Direction { get; }

        private IParameter Quantity { get; }

        private IParameter Distance { get; }

        private IPoint PreviewPoint { get; set; }

        /// <summary>
        /// Unit vector of the pattern direction, set by Build during the direction step and reused
        /// for every translation while previewing the distance.
        /// </summary>
        private IVector NormDirection { get; set; }

        private MultipleSelectionsParameter Curve { get; }

        private IObservablePreview ObservablePreview { get; }

        private IObservableConstructionHelp ObservableConstructionHelp { get; }

        /// <inheritdoc/>
        public void Preview(IPoint point)
        {
            // Stores the pointer position and rebuilds on every pointer move.
            this.PreviewPoint = point;
            this.Build();
        }

        /// <inheritdoc />
        public override void Update(IPoint point)
        {
            // input of direction
            if (this.Parameters.Current == this.Direction)
            {
                // Picks the geometry under the cursor; a direction is taken only when exactly one
                // graph is selected and its first curve is a Line.
                this.Curve.SetSelected();
                if (this.Curve.Value is IEnumerable<IDisplayableGraph> graphs)
                {
                    IDisplayableGraph[] graphArray = graphs as IDisplayableGraph[] ?? graphs.ToArray();
                    if (graphArray.Length == 1)
                    {
                        if (graphArray.FirstOrDefault()?.Curves.First() is Line curve)
                        {
                            // Direction is the line's end minus its start in the XY plane, e.g. a
                            // line from (1,1) to (4,5) gives (3,4,0); Build runs before advancing
                            // so NormDirection is derived from it.
                            this.Direction.Value = new Point(curve.EndPoint.X - curve.StartPoint.X, curve.EndPoint.Y - curve.StartPoint.Y, 0);
                            this.Build();
                            this.Parameters.SetCurrentToNext();
                        }
                    }
                }
            }

            // Any click finishes the construction once all parameters hold valid values.
            if (this.Parameters.AreValid())
            {
                this.RaiseFinished();
            }
        }

        /// <inheritdoc />
        public override void Update(string input)
        {
            var keyboardDrivenParameter = this.Parameters.Current as KeyboardDrivenParameter;
            if (this.Parameters.Current == this.Quantity)
            {
                // The quantity step advances only when the text is accepted by the parameter.
                if (keyboardDrivenParameter.TrySetValue(input))
                {
                    this.Parameters.SetCurrentToNext();
                }
            }
            else if (this.Parameters.Current == this.Direction)
            {
                // A typed direction is accepted only if it has nonzero length; otherwise the
                // direction step stays current.
                if (keyboardDrivenParameter.TrySetValue(input) && ((IPoint)this.Direction.Value).DistanceToZero > 0)
                {
                    this.Build();
                    this.Parameters.SetCurrentToNext();
                }
            }
            else if (this.Parameters.Current == this.Distance && input != string.Empty)
            {
                // On the distance step, each nonempty input updates the spacing and rebuilds the
                // preview.
                keyboardDrivenParameter?.TrySetValue(input);
                this.Build();
            }
            else if (this.Parameters.Current == this.Distance && this.Distance.Value != null && (double)this.Distance.Value > 0)
            {
                // Empty input acts as confirmation, but only once a positive distance is set.
                this.Confirm();
            }
        }

        /// <inheritdoc />
        public override void Build()
        {
            // help direction line
            if (this.Parameters.Current == this.Direction && this.Direction.Value != null)
            {
                // The help line starts at the origin and runs 800 units along the unit direction,
                // e.g. direction (3,4) normalizes to (0.6,0.8) and the line ends at (480,640).
                var origin = new Point(0, 0, 0);
                var end = (IPoint)this.Direction.Value ?? new Point(0, 0, 0);
                this.NormDirection = new Vector(origin, end).Normalize();

                var extendedVector = this.NormDirection.Multiply(800);
                this.ObservableConstructionHelp.RaiseConstructionHelpAvailable(new Line(new Point(0, 0, 0), new Point(extendedVector.X, extendedVector.Y, 0)));
            }

            // show preview of pattern
            if (this.Parameters.Current == this.Distance && this.Distance.Value != null)
            {
                double distance = (double)this.Distance.Value;
                var curves = (IEnumerable<IDisplayableGraph>)this.Selected.Value;

                if (this.Quantity.Value != null)
                {
                    // The count is rounded and its sign dropped, e.g. 2.6 gives 3 copies and -2
                    // gives 2. Copy x is shifted by x times the distance, so with distance 10 and
                    // direction (0.6,0.8) three copies move by (6,8), (12,16) and (18,24).
                    int count = (int)Math.Round((double)this.Quantity.Value);

                    List<IDisplayableGraph> result = Enumerable.Range(1, Math.Abs(count)).Select(x => Translate(x * distance)).Flatten().ToList();
                    List<IDisplayableGraph> previewResult = new List<IDisplayableGraph>();
                    previewResult.AddRange(result);
                    this.ObservablePreview.RaisePreviewAvailable(previewResult);
                    // The same copies are also raised as construction help, flattened to their
                    // curves.
                    this.ObservableConstructionHelp.RaiseConstructionHelpAvailable(result.Flatten());
                }
                else
                {
                    // Without a quantity, a single copy shifted by one distance is previewed.
                    this.ObservablePreview.RaisePreviewAvailable(Translate(distance));
                }

                List<IDisplayableGraph> Translate(double value)
                {
                    // Scales the stored unit direction to the requested offset and applies it to
                    // every selected graph.
                    var translation = this.NormDirection.Multiply(value);
                    return curves.Select(x => x.Translate(translation)).ToList();
                }
            }
        }

        /// <inheritdoc />
        public void Confirm()
        {
            // selection of geometry
            if (this.Parameters.Current == this.Selected)
            {
                // Commits the current selection and advances only if it contains at least one
                // graph.
                this.Selected.SetSelected();
                if (((IEnumerable<IDisplayableGraph>)this.Selected.Value).Any())
                {
                    this.Parameters.SetCurrentToNext();
                }
            }

            // last parameter = confirm
            if (this.Parameters.Current == this.Distance && this.Distance.Value != null)
            {
                // Finishing needs only a distance value; Update(string) reaches this after an
                // empty entry.
                this.RaiseFinished();
            }
        }
    }
}
