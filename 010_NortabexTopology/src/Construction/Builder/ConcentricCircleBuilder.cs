/*
 * Replaces the concentric preview shape with a full circle around the selected arc's centre, using
 * the same offset rule: radius 5 and distance -2 give radius 3.
 */
using System;
using Nortabex.Geometry.Construction.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;

namespace Nortabex.Topology.Construction.Builder
{
    public class ConcentricCircleBuilder : ConcentricArcBuilder
    {
        public ConcentricCircleBuilder(IObservableConstruction observableConstruction, IObservablePreview observablePreview,
            IParameterCollection parameters) : base(observableConstruction, observablePreview, parameters)
        {
        }

        protected override Arc CreateDisplayArc()
        {
            return new Arc(new Axis(Center), Math.Abs((double)Distance.Value + Radius));
        }
    }
}
