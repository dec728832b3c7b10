/*
 * Wraps a general curve adaptor, treating one whose parameter range is at most 1e-6 as having no
 * curve at all.
 */
using System;
using Nortabex.Geometry.Common;
using GeomAdaptor;
using GeomAbs;
using GeomLProp;
using gp;
using GProp;
using GCPnts;
using Nortabex.Geometry.Core.Extensions;

namespace Nortabex.Geometry.Core.Classes.Curves
{
    public class Curve : CurveBase
    {
        public Curve(GeomAdaptor_Curve curve)
            : base(Math.Abs(curve.LastParameter() - curve.FirstParameter()) > 1e-6 ?
                  curve : null)
        {
            // With no points set, Length stays 0. Otherwise it is the arc length along the curve.
            if (this.StartPoint != null)
                this.Length = GCPnts_AbscissaPoint.Length(curve);
        }
        
        public override double Length { get; }

        /// <inheritdoc/>
        public override string ToString(int digits) => "Curve: " + StartPoint.ToString(digits) + " " + MiddlePoint.ToString(digits) + " " + EndPoint.ToString(digits);

        public override ICurve Multiply(double scalar)
        {
            throw new NotImplementedException();
        }
    }
}
