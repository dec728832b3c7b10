/*
 * Keeps the curve sequence given at construction behind a get-only property, storing the reference
 * as given.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Interfaces;

namespace Nortabex.Geometry.Classes
{
    public class Marker
    {
        public IEnumerable<ICurve> Curves { get; }

        public Marker(IEnumerable<ICurve> curves)
        {
            Curves = curves;
        }
    }
}
