/*
 * A length dimension that also keeps the arc it measures; everything else is handed unchanged to
 * LengthDimension.
 */
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Common;
using System.Collections.Generic;

namespace Nortabex.Dimensioning
{
    public class DiameterDimension : LengthDimension
    {
        public DiameterDimension(int orientation, int decimalPlaces, double scale, IPoint start, IPoint end, IPoint textPosition, Line baseLine, string prefix, Arc arc, ICurve selectable, IReadOnlyList<ICurve> curves)
            : base(orientation, decimalPlaces, scale, start, end, textPosition, baseLine, prefix, selectable, curves)
        {
            Arc = arc;
        }

        public Arc Arc { get; }
    }
}
