/*
 * Builds selectors that bound curves by two far-reaching straight lines on either side and read
 * one coordinate; each property access creates a new selector.
 */
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.Extrema;

namespace Nortabex.Geometry.Core.Data
{
    /// <summary>
    /// Stores the default <see cref="ExtremumSelector"/> used to select input data from the controls.
    /// </summary>
    public static class ExtremumSelectorStore
    {
        private const int Offset = 1000;
        /// <summary>
        /// The bounds are vertical lines at x = -1000 and x = 1000 spanning ±1E+11 in Y; the Y
        /// selector mirrors this with horizontal lines.
        /// </summary>
        public static ExtremumSelector XSelector => new ExtremumSelector(new Line(new Point(-Offset, -1E+11, 0), new Point(-Offset, 1E+11, 0)), new Line(new Point(Offset, -1E+11, 0), new Point(Offset, 1E+11, 0)), x => x.X);

        public static ExtremumSelector YSelector => new ExtremumSelector(new Line(new Point(-1E+11, -Offset, 0), new Point(1E+11, -Offset, 0)), new Line(new Point(-1E+11, Offset, 0), new Point(1E+11, Offset, 0)), x => x.Y);
    }
}
