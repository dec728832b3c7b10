/*
 * Rotates a set of selected graphs about a vertical axis while the user picks a centre, a start
 * direction and an end direction with the pointer. Each pointer move goes through Preview, which
 * writes the point into whichever of Center, StartAngle or EndAngle is current and then rebuilds.
 * Build publishes the rotated copies once all parameters are valid, and a help line along the
 * start direction once the centre and start angle exist. Update adds the step from one parameter
 * to the next and finishes the construction, handing the originals over for removal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Construction.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Topology.Construction.Input;
using Nortabex.Visualization.Common;

namespace Nortabex.Topology.Construction.Builder
{
    /// <summary>
    /// Subclasses may override GetAngle to derive the rotation angle differently; the constructor
    /// expects the collection in the order selection, centre, start angle, end angle.
    /// </summary>
    public abstract class RotationDrivenBuilder : KeyboardDrivenBuilder, IPreviewable
    {
        protected RotationDrivenBuilder(IObservableConstruction observableConstruction,
            IObservablePreview observablePreview, IObservableConstructionHelp observableConstructionHelp, IParameterCollection parameters)
            : base(observableConstruction, parameters)
        {
            ObservablePreview = observablePreview;
            ObservableConstructionHelp = observableConstructionHelp;
            Selected = (MultipleSelectionsParameter)parameters.First();
            Center = parameters.ElementAt(1);
            StartAngle = parameters.ElementAt(2);
            EndAngle = parameters.ElementAt(3);
        }

        protected IParameter Center { get; }

        protected IParameter StartAngle { get; }

        protected IParameter EndAngle { get; }

        protected MultipleSelectionsParameter Selected { get; }

        /// <summary>
        /// Observables.
        /// </summary>
        private IObservablePreview ObservablePreview { get; }

        private IObservableConstructionHelp ObservableConstructionHelp { get; }

        public void Preview(IPoint point)
        {
            // Writing the parameter before Build means the preview always reflects the latest
            // pointer position.
            UpdateParameters(point);
            Build();
        }

        public override void Update(IPoint point)
        {
            Preview(point);

            // The multiple selection stays current on each click, so only the centre and angle
            // picks advance the collection.
            if (Parameters.Current != Selected)
            {
                Parameters.SetCurrentToNext();
            }

            if (Parameters.AreValid())
            {
                RaiseFinished();
            }
        }

        public override void Build()
        {
            if (Parameters.AreValid())
            {
                var center = (IPoint)Center.Value;
                // Rotation is always about the Z direction through the picked centre, so it acts
                // in the XY plane.
                var axis = new SimpleAxis(center, new Vector(0, 0, 1));
                // Angles are held in degrees and converted here, e.g. start 30 and end 120 give 90
                // degrees, which is π/2 radians.
                var radions = GetAngle() / 180 * Math.PI;
                // Each selected item must implement IRotatable for graphs about a simple axis,
                // otherwise the cast throws.
                List<IDisplayableGraph> previewCurves =
                    ((IEnumerable<IDisplayableGraph>)Selected.Value).Select(x => ((IRotatable<IDisplayableGraph, ISimpleAxis>)x).Rotate(axis, radions)).ToList();

                ObservablePreview.RaisePreviewAvailable(previewCurves);
            }

            // The help line needs only the centre and start angle, so it appears before the end
            // angle is chosen.
            if (Center.Value != null && StartAngle.Value != null)
            {
                ObservableConstructionHelp.RaiseConstructionHelpAvailable(CreateHelpLine());
            }
        }

        public override void RaiseFinished(IEnumerable<object> toRemove = null)
        {
            // The toRemove argument is ignored; the selected originals are always the items
            // removed, since the rotated copies replace them.
            base.RaiseFinished((IEnumerable<object>)Selected.Value);
        }

        protected virtual double GetAngle()
        {
            // The result is in degrees and may be negative, e.g. start 120 and end 30 give -90.
            return (double)EndAngle.Value - (double)StartAngle.Value;
        }

        /// <summary>
        /// Builds a segment 1000 units long from the centre along the start angle, e.g. 90 degrees
        /// with centre (5,5,0) ends near (5,1005,0).
        /// </summary>
        private Line CreateHelpLine()
        {
            var angle = (((double)StartAngle.Value) / 180 * Math.PI);

            var end = new Point(1000 * Math.Cos(angle), 1000 * Math.Sin(angle), 0);

            return new Line((IPoint)Center.Value, end.Add((IPoint)Center.Value));
        }

        [ExcludedFromCodeAnalysis]
        private void UpdateParameters(IPoint point)
        {
            if (Parameters.Current == Center)
            {
                Center.Value = point;
            }
            else if (Parameters.Current == StartAngle)
            {
                // A point on the centre defines no direction, so it leaves the angle unchanged;
                // the same test guards the end angle.
                if (!(point.IsEqual((IPoint)Center.Value, 1E-10)))
                {
                    StartAngle.Value = GetDisplayAngle(point);
                }
            }
            else if (Parameters.Current == EndAngle)
            {
                if (!(point.IsEqual((IPoint)Center.Value, 1E-10)))
                {
                    EndAngle.Value = GetDisplayAngle(point);
                }
            }
        }

        /// <summary>
        /// Measures the direction from centre to point against the X axis with GetNegativeAngleTo
        /// and converts the radians to degrees.
        /// </summary>
        private double GetDisplayAngle(IPoint point)
        {
            var initialAxis = new Vector(1, 0, 0);
            var endAxis = new Vector((IPoint)Center.Value, point);
            return (180 / Math.PI) * initialAxis.GetNegativeAngleTo(endAxis);
        }
    }
}
