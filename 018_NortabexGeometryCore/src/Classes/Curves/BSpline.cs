/*
 * Wraps a B-spline adaptor, caching its length at construction and exposing its knots. Scaling is
 * done on a copy by moving poles, knot removal edits the spline in place, and the knot values also
 * drive a polyline approximation.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using GeomAdaptor;
using GeomAbs;
using GeomLProp;
using Geom;
using gp;
using GProp;
using Nortabex.Geometry.Core.Extensions;

namespace Nortabex.Geometry.Core.Classes.Curves
{
    public class BSpline : CurveBase
    {
        public BSpline(GeomAdaptor_Curve curve)
            : base(curve)
        {
            this.Length = this.GaCurve.Length();
        }

        /// <summary>
        /// Reuses the other curve's adaptor; the base constructor stores the result of its Clone().
        /// </summary>
        public BSpline(BSpline bSpline)
            : this(bSpline.GaCurve)
        {
        }
        
        public override double Length { get; }

        public int NumberOfKnots => this.GaCurve.BSpline().NbKnots();

        /// <summary>
        /// Knot indices are 1-based, as the loops below use them.
        /// </summary>
        public double ParameterAtKnot(int i) => this.GaCurve.BSpline().Knot(i);

        public IPoint GetPointAtKnot(int i) => new Point(this.GaCurve.Value(this.GaCurve.BSpline().Knot(i)));

        /// <inheritdoc/>
        public override string ToString(int digits) => "BSpline: " + StartPoint.ToString(digits) + " " + EndPoint.ToString(digits);

        /// <summary>
        /// Scales about the origin by multiplying each pole's coordinates; with scalar 2 a pole at
        /// (1,2,0) moves to (2,4,0).
        /// </summary>
        public override ICurve Multiply(double scalar)
        {
            var copy = this.GaCurve.Clone();
            for (var i = 1; i <= copy.BSpline().NbPoles(); i++)
            {
                gp_Pnt point = copy.BSpline().Pole(i);
                point.SetX(point.X() * scalar);
                point.SetY(point.Y() * scalar);
                point.SetZ(point.Z() * scalar);
                copy.BSpline().SetPole(i, point);
            }
            return new BSpline(copy);
        }

        public bool IsClosed() => GaCurve.IsClosed();

        public void Optimize(double tolerance = 1e-8)
        {
            // Only interior knots (2 to NbKnots-1) are tried, and NbKnots is re-read each pass
            // because successful removals shrink it.
            for (var i = 2; i < this.GaCurve.NbKnots() ; i++)
            {
                // Target multiplicity 0 asks to drop the knot entirely; on success i is
                // decremented so the knot that shifted into index i is tried too.
                if (this.GaCurve.BSpline().RemoveKnot(i, 0, tolerance))
                    i--;
            }
        }
        public List<ICurve> PolylineThroughKnots()
        {
            var spline = this.GaCurve.BSpline();
            var pts = new List<IPoint>(new[] { this.StartPoint });
            for (var i = 1; i <= spline.NbKnots(); i++)
            {
                var param = spline.Knot(i);
                // Knots equal to Start or End are skipped so the endpoints added before and after
                // the loop are not duplicated.
                if (param > this.Start && param < this.End)
                    pts.Add(this.Point(param));
            }
            pts.Add(this.EndPoint);
            return pts.ToLines();
        }
    }
}
