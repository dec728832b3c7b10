/*
 * Holds a linear dimension as immutable data: the measured Start and End points, where its text
 * sits, its BaseLine and a Prefix, alongside the settings and curves kept by OrientableDimension.
 * Translate, Rotate and Mirror never change an instance; each builds a new one with every point,
 * the base line, the selectable curve and every drawn curve moved the same way. Orientation,
 * DecimalPlaces, Scale and Prefix pass through unchanged.
 */
namespace Nortabex.Dimensioning
{
    using Annotations;
    using System.Linq;
    using Geometry.Core.Classes.Curves;
    using Geometry.Common;
    using Nortabex.Geometry.Core.Extensions;
    using Nortabex.Geometry.Core.Classes;
    using System.Collections.Generic;
    using Nortabex.Dimensioning.Common;

    [Immutable]
    public class LengthDimension : OrientableDimension
    {
        /// <summary>
        /// The base call takes scale before decimalPlaces, the reverse of this constructor's own
        /// parameter order.
        /// </summary>
        public LengthDimension(int orientation, int decimalPlaces, double scale, IPoint start, IPoint end, IPoint textPosition, Line baseLine, string prefix, ICurve selectable, IReadOnlyList<ICurve> curves)
            :base(orientation, scale, decimalPlaces, selectable, curves)
        {
            this.Start = start;
            this.End = end;
            this.TextPosition = textPosition;
            this.BaseLine = baseLine;
            this.Prefix = prefix;
        }
        
        public IPoint TextPosition { get; }
        public IPoint Start { get; }
        public IPoint End { get; }
        public Line BaseLine { get; }

        public string Prefix { get; }
        public override IDimension Translate(IVector translation)
        {
            // The cast back to Line throws InvalidCastException if the moved base line comes back
            // as another curve type; ToList turns the moved curves back into the list the
            // constructor needs.
            return new LengthDimension(this.Orientation, this.DecimalPlaces, this.Scale, this.Start.Translate(translation), this.End.Translate(translation), this.TextPosition.Translate(translation), ((Line)this.BaseLine.Translate(translation)), this.Prefix, this.Selectable.Translate(translation), this.Curves.Translate(translation).ToList());
        }

        public override IDimension Rotate(ISimpleAxis axis, double angle)
        {
            return new LengthDimension(this.Orientation, this.DecimalPlaces, this.Scale, this.Start.Rotate(axis, angle), this.End.Rotate(axis, angle), this.TextPosition.Rotate(axis, angle), (Line)this.BaseLine.Rotate(axis, angle), this.Prefix, this.Selectable.Rotate(axis, angle), this.Curves.Rotate(axis, angle).ToList());
        }

        public override IDimension Mirror(ISimpleAxis axis)
        {
            return new LengthDimension(this.Orientation, this.DecimalPlaces, this.Scale, this.Start.Mirror(axis), this.End.Mirror(axis), this.TextPosition.Mirror(axis), (Line)this.BaseLine.Mirror(axis), this.Prefix, this.Selectable.Mirror(axis), this.Curves.Mirror(axis).ToList());
        }
    }
}
