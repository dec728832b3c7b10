/*
 * Converts 3D curves to 2D by matching the concrete curve type to its own conversion method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions;

namespace Nortabex.Geometry.Core.Classes
{
    /// <summary>
    /// Converts lines, arcs and corners of the XY plane to their 2D curves.
    /// </summary>
    public static class Curve2DFactory
    {
        public static ICurve2D CreateCurve2D(ICurve curve)
        {
            switch (curve)
            {
                case Line line: return line.ToLine2D();
                case Arc arc: return arc.ToArc2D();
                case Corner corner: return corner.ToCorner2D();
                // Other types throw; a null curve also lands here and throws
                // NullReferenceException from GetType.
                default: throw new NotSupportedException($"No 2D curve for {curve.GetType().Name}.");
            }
        }

        /// <summary>
        /// Converts eagerly into a list, so one unsupported curve makes the whole call throw.
        /// </summary>
        public static List<ICurve2D> CreateCurves2D(this IEnumerable<ICurve> curves) => curves.Select(CreateCurve2D).ToList();
    }
}
