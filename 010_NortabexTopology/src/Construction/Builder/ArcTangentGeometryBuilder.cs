/*
 * Builds finite tangent lines for an arc. While the last parameter is current, it derives a signed
 * length from the pointer: the distance along the line that touches the arc at the chosen angle,
 * from the touch point to the pointer's projection on that line. The base updates its parameters
 * first, and the result is then written into Length.
 */
using System;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Construction.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Extensions;
using Nortabex.Geometry.Tools;
using Nortabex.Topology.Construction.Input;
using Nortabex.Topology.Construction.Tools;
using Line = Nortabex.Geometry.Core.Classes.Curves.Line;

namespace Nortabex.Topology.Construction.Builder
{
    public class ArcTangentGeometryBuilder : ArcTangentBuilder
    {
        public ArcTangentGeometryBuilder(
            IObservableConstruction observableConstruction,
            IObservablePreview observablePreview,
            IObservableConstructionHelp observableConstructionHelp,
            IParameterCollection parameters)
            : base(observableConstruction, observablePreview, observableConstructionHelp, parameters)
        {
            // The last parameter in the collection is taken as the length, so the collection must
            // list it at the end.
            Length = parameters.Last();
        }

        protected override void UpdateParameters()
        {
            base.UpdateParameters();
            // Length is recomputed from the pointer only while it is the current parameter.
            if (Parameters.Current == Length)
                SetLength();
        }

        protected override Line CreateLine(IPoint start, IPoint end)
        {
            return new Line(start, end);
        }

        [ExcludedFromCodeAnalysis]
        private void SetLength()
        {
            if (Arc.Value != null && Angle.Value != null)
            {
                // Angle is held in degrees and converted to radians. For example, 90 becomes π/2,
                // so with centre (0,0) and radius 2 the touch point is about (0,2).
                var angle = (double) Angle.Value * (Math.PI / 180);
                var arc = (Arc) Arc.Value;
                var infinitePoint = new Point(
                    arc.Center.X + arc.Radius * Math.Cos(angle),
                    arc.Center.Y + arc.Radius * Math.Sin(angle),
                    0);
                if (infinitePoint != null)
                {
                    // A direction a quarter turn below the radial angle is perpendicular to the
                    // radius, so this line touches the arc at the computed point.
                    var infiniteLine = LineConstructionTools.CreateInfiniteLine(
                        infinitePoint,
                        angle - Math.PI / 2);
                    var pp =
                        PreviewPoint.ProjectOnInfinite(infiniteLine)
                                    .Nearest;
                    if (!infinitePoint.IsEqual(pp.Point))
                    {
                        var arcLine = new Line(infinitePoint, pp.Point);
                        // The sign records which side of the touch point the pointer lies on. It
                        // is positive when the segment runs against the infinite line's direction
                        // and negative when it runs with it.
                        var tangentIsOpposite =
                            infiniteLine.StartDerivative.Tangent.IsOppositeTo(arcLine.StartDerivative.Tangent);
                        var length = arcLine.Length;
                        Length.Value = tangentIsOpposite ? length : -length;
                    }
                }
            }
        }
    }
}
