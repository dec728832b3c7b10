/*
 * Builds an arc from a center point, a start point and a sweep angle, taken from the pointer or
 * the keyboard. Preview writes into whichever parameter is current: in the first two steps it
 * stores the pointer position, and in the third it turns the pointer into an angle in degrees
 * measured from the center-to-start direction. While center and start differ, each preview also
 * publishes a help line between them and then rebuilds the arc. Update commits the previewed
 * value, advances the collection and finishes once all parameters are valid.
 */
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Construction.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Extensions;
using Nortabex.Topology;
using Nortabex.Topology.Construction.Tools;
using Nortabex.Visualization.Common;
using System.Collections.Generic;
using System.Linq;

namespace Nortabex.Topology.Construction.Builder
{
    [Repeatable]
    public class ArcByCenterStartAngleBuilder : KeyboardDrivenBuilder, IPreviewable
    {
        public ArcByCenterStartAngleBuilder(IObservableConstruction observableConstruction,
                                            IObservablePreview observablePreview,
                                            IObservableConstructionHelp observableConstructionHelp,
                                            IParameterCollection parameters) : base(observableConstruction, parameters)
        {
            ObservablePreview = observablePreview;
            ObservableConstructionHelp = observableConstructionHelp;
            // Parameters are read by position, so the collection must hold center, start and angle
            // in this order.
            Center = parameters.ElementAt(0);
            Start = parameters.ElementAt(1);
            Angle = parameters.ElementAt(2);
        }

        private IObservablePreview ObservablePreview { get; }

        private IObservableConstructionHelp ObservableConstructionHelp { get; }

        private IParameter Center { get; }

        private IParameter Start { get; }

        private IParameter Angle { get; }

        [ExcludedFromCodeAnalysis]
        public void Preview(IPoint point)
        {
            if (Parameters.Current == Center)
            {
                Center.Value = point;
            }
            else if (Parameters.Current == Start)
            {
                Start.Value = point;
            }
            else
            {
                // The angle changes only when projecting the pointer onto the circle whose radius
                // is the center-to-start distance gives a nearest point.
                if (point.ProjectOnInfinite(new Arc((IPoint)Center.Value, ((IPoint)Center.Value).Distance((IPoint)Start.Value))).Nearest != null)
                {
                    var startVector = new Vector((Point)Center.Value, (IPoint)Start.Value);
                    var currentVector = new Vector((Point)Center.Value, point);
                    // A pointer exactly on the center gives a zero vector with no direction, so
                    // the previous angle is kept.
                    if (currentVector.Magnitude > 0.0)
                    {
                        // The angle is stored in degrees, and GetAngle converts it back to
                        // radians.
                        Angle.Value = startVector.GetNegativeAngleTo(currentVector) * MathConstants.RadiantToDegreeFactor;
                    }
                }
            }
            if (Center.Value != null && Start.Value != null && !((IPoint)Center.Value).IsEqual((IPoint)Start.Value))
            {
                ObservableConstructionHelp.RaiseConstructionHelpAvailable(new Line((IPoint)Center.Value, (IPoint)Start.Value));
            }
            // Runs on every preview, but Build draws nothing until all parameters are valid.
            Build();
        }

        public override void Update(IPoint point)
        {
            Preview(point);
            // The value set by Preview is committed before moving on, so finishing happens on the
            // click that fills the angle.
            Parameters.SetCurrentToNext();
            if (Parameters.AreValid())
            {
                RaiseFinished();
            }
        }

        public override void Build()
        {
            if (Parameters.AreValid())
            {
                Arc origin = ArcConstructionTools.CreateArc(GetAngle(), (IPoint)Center.Value, (IPoint)Start.Value);
                if (origin != null)
                {
                    ObservablePreview.RaisePreviewAvailable(new List<ICurve> { origin });
                }
            }
        }

        private double GetAngle()
        {
            var xAxis = new Vector(1, 0, 0);
            var vector = new Vector((Point)Center.Value, (IPoint)Start.Value);
            var angleToX = xAxis.GetNegativeAngleTo(vector);
            // The start direction's angle to the x axis plus the sweep in radians, reduced by the
            // C# remainder, which keeps the sign of the sum; for example π/2 plus 360° gives 5π/2,
            // which reduces to π/2.
            return (angleToX + (double)Angle.Value / MathConstants.RadiantToDegreeFactor) % (2 * System.Math.PI);
        }
    }
}
