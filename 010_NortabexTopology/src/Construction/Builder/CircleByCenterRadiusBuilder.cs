/*
 * Previews and builds a circle from a centre and a radius given by a second point's distance from
 * that centre. The pointer moves the centre until a click fixes it. After that the pointer only
 * sets Radius, and the builder finishes once the parameters are valid.
 */
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Construction.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions;

namespace Nortabex.Topology.Construction.Builder
{
    [Repeatable]
    public class CircleByCenterRadiusBuilder : KeyboardDrivenBuilder, IPreviewable
    {
        public CircleByCenterRadiusBuilder(
            IObservableConstruction observableConstruction,
            IObservablePreview observablePreview,
            IParameterCollection parameters)
            : base(observableConstruction, parameters)
        {
            ObservablePreview = observablePreview;
            Center = parameters.First();
            Radius = parameters.Last();
        }

        private IPoint PreviewPoint { get; set; }
        private IObservablePreview ObservablePreview { get; }
        private IParameter Center { get; }
        private IParameter Radius { get; }

        public void Preview(IPoint point)
        {
            PreviewPoint = point;
            if (Parameters.Current == Center)
                Center.Value = point;
            else
            {
                // Null while no centre exists. For centre (1,1) and pointer (4,5) the radius is 5.
                var radius = ((IPoint) Center.Value)?.Distance(point);
                Radius.Value = radius;
            }
            Build();
        }

        public override void Update(IPoint point)
        {
            Preview(point);
            Parameters.SetCurrentToNext();
            if (Parameters.AreValid())
                RaiseFinished();
        }

        public override void Build()
        {
            if (Center.Value != null)
                if (PreviewPoint != null || Radius.Value != null)
                {
                    // A stored Radius value takes precedence over the pointer distance.
                    var radius = (double?) Radius.Value ?? ((IPoint) Center.Value).Distance(PreviewPoint);
                    // Radii at or below 1e-8, including a pointer on the centre, give no preview.
                    if (radius > 0.00000001)
                        ObservablePreview.RaisePreviewAvailable(new Arc(new Axis((IPoint) Center.Value), radius));
                }
        }
    }
}
