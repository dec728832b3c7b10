/*
 * Holds an immutable angle dimension: a text position and two lines, on top of the orientation,
 * decimal places, scale, selectable curve and drawn curves kept by OrientableDimension. Translate,
 * Rotate and Mirror each build a new AngleDimension. They apply the same transformation to the
 * text position, both lines, the selectable curve and every drawn curve. Orientation, decimal
 * places and scale are copied unchanged.
 */
using Nortabex.Annotations;
using Nortabex.Dimensioning.Common;
using Nortabex.Geometry.Core.Extensions;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;

namespace Nortabex.Dimensioning
{
    [Immutable]
    public class AngleDimension : OrientableDimension
    {
        public AngleDimension(int orientation, int decimalPlaces, double scale, IPoint textPosition, Line line1, Line line2, ICurve selectable, IReadOnlyList<ICurve> curves) 
            : base(orientation, scale, decimalPlaces, selectable, curves)
        {
            TextPosition = textPosition;
            Line1 = line1;
            Line2 = line2;
        }

        public IPoint TextPosition { get; }

        public Line Line1 { get; }

        public Line Line2 { get; }

        public override IDimension Translate(IVector translation)
        {
            // The casts assume that a transformed Line is still a Line. Curves are turned into a
            // list so the new instance holds concrete curves, not a deferred query.
            return new AngleDimension(Orientation, DecimalPlaces, Scale, TextPosition.Translate(translation), (Line)Line1.Translate(translation), (Line)Line2.Translate(translation), Selectable.Translate(translation), Curves.Translate(translation).ToList());
        }

        public override IDimension Rotate(ISimpleAxis axis, double angle)
        {
            return new AngleDimension(Orientation, DecimalPlaces, Scale, TextPosition.Rotate(axis, angle), (Line)Line1.Rotate(axis, angle), (Line)Line2.Rotate(axis, angle), Selectable.Rotate(axis, angle), Curves.Rotate(axis, angle).ToList());
        }

        public override IDimension Mirror(ISimpleAxis axis)
        {
            return new AngleDimension(Orientation, DecimalPlaces, Scale, TextPosition.Mirror(axis), (Line)Line1.Mirror(axis), (Line)Line2.Mirror(axis), Selectable.Mirror(axis), Curves.Mirror(axis).ToList());
        }
    }
}
