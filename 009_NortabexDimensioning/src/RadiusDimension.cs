/*
 * Holds a radius dimension as immutable data: a Start point and the Arc being measured, plus the
 * scale, decimal places, selectable curve and drawn curves kept by Dimension. Each transform
 * returns a new instance with Start, Arc, the selectable curve and every drawn curve moved alike,
 * while DecimalPlaces and Scale are kept.
 */
namespace Nortabex.Dimensioning
{
    using Annotations;
    using Geometry.Core.Classes.Curves;
    using Geometry.Common;
    using Nortabex.Geometry.Core.Classes;
    using Nortabex.Geometry.Core.Extensions;
    using System.Collections.Generic;
    using System.Linq;
    using Nortabex.Dimensioning.Common;

    [Immutable]
    public class RadiusDimension : Dimension
    {
        /// <summary>
        /// Unlike LengthDimension there is no orientation, so the base receives only scale,
        /// decimalPlaces and the curves.
        /// </summary>
        public RadiusDimension(int decimalPlaces, double scale, IPoint start, Arc arc, ICurve selectable, IReadOnlyList<ICurve> curves)
            :base(scale, decimalPlaces, selectable, curves)
        {
            this.Start = start;
            this.Arc = arc;
        }
        
        public IPoint Start { get; }
        public Arc Arc {get;}

        public override IDimension Translate(IVector translation)
        {
            // Arc is cast back from the moved curve, so a result that is not an Arc throws
            // InvalidCastException.
            return new RadiusDimension(this.DecimalPlaces, this.Scale, this.Start.Translate(translation), (Arc)this.Arc.Translate(translation), this.Selectable.Translate(translation), this.Curves.Translate(translation).ToList());
        }

        public override IDimension Rotate(ISimpleAxis axis, double angle)
        {
            return new RadiusDimension(this.DecimalPlaces, this.Scale, this.Start.Rotate(axis, angle), (Arc)this.Arc.Rotate(axis, angle), this.Selectable.Rotate(axis, angle), this.Curves.Rotate(axis, angle).ToList());
        }

        public override IDimension Mirror(ISimpleAxis axis)
        {
            return new RadiusDimension(this.DecimalPlaces, this.Scale, this.Start.Mirror(axis), (Arc)this.Arc.Mirror(axis), this.Selectable.Mirror(axis), this.Curves.Mirror(axis).ToList());
        }
    }
}
