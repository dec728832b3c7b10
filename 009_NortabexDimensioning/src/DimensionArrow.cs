/*
 * Builds an open arrowhead as two straight legs that meet at a tip on the origin and spread back
 * toward negative x, one at Angle above the axis and one below. Each leg runs Length units before
 * scaling, and Width records how far the arrowhead reaches along x.
 */
using System.Collections.Generic;
using Nortabex.Annotations;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions;

namespace Nortabex.Dimensioning
{
    [Immutable]
    public class DimensionArrow : ScalableCurveCollection
    {
        private const double Length = 6;
        private const double Angle = 15.0 / 180.0 * System.Math.PI; // 30° / 2

        public DimensionArrow(double scale) : base(scale)
        {
            this.Curves = new List<Geometry.Common.ICurve>
            {
                new Line
                (
                    new Point(-Length * System.Math.Cos(Angle), Length * System.Math.Sin(Angle)),
                    new Point(0, 0)
                ).Multiply(scale),
                new Line
                (
                    new Point(-Length * System.Math.Cos(Angle), -Length * System.Math.Sin(Angle)),
                    new Point(0, 0)
                ).Multiply(scale)
            };

            // Example: scale 2 gives 2 × 6 × cos 15°, about 11.59.
            this.Width = scale * DimensionArrow.Length * System.Math.Cos(Angle);
        }
        public double Width { get; }
    }
}
