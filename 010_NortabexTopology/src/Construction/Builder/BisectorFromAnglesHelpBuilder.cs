/*
 * Help builder that previews an infinite line along the bisector of two angles: the one the base
 * supplies and a second one, Angle2, entered last.
 */
using System;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Construction.Common;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Tools;

namespace Nortabex.Topology.Construction.Builder
{
    public class BisectorFromAnglesHelpBuilder : LineByAngleHelpBuilder
    {
        public BisectorFromAnglesHelpBuilder(
            int angleIndex,
            IObservableConstruction observableConstruction,
            IObservablePreview observablePreview,
            IParameterCollection parameters)
            : base(angleIndex, observableConstruction, observablePreview, parameters)
        {
            ObservablePreview = observablePreview;
            Angle2 = parameters.Last();
        }

        private IObservablePreview ObservablePreview { get; }
        private IParameter Angle2 { get; }

        protected override void UpdateParameters()
        {
            if (Parameters.Current == Angle2)
                SetAngle(Angle2);
            base.UpdateParameters();
        }

        protected override void Build(double angle, IPoint start)
        {
            if (Angle2.Value != null)
            {
                var radiansToDegreesFactor = 180 / Math.PI;
                // Angle2 is held in degrees and converted, while angle is added directly, so it is
                // taken as radians. For example, angle π/2 with Angle2 at 0 gives a bisector of
                // π/4.
                var bisectorAngle = 0.5 * (angle + (double) Angle2.Value / radiansToDegreesFactor);
                var end = CreateEndPoint(bisectorAngle, 1);
                // A line needs two distinct points, so an end point equal to the start leaves no
                // preview.
                if (!start.IsEqual(end))
                    ObservablePreview.RaisePreviewAvailable(
                        LineConstructionTools.CreateInfiniteLine(new Line(start, end)));
            }
        }
    }
}
