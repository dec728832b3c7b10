namespace Nortabex.Topology.Construction.Tools
{
    using System.Collections.Generic;

    using Nortabex.Geometry.Common;
    using Nortabex.Geometry.Core.Classes;

    /// <summary>
    ///     Contains point constructio tools.
    /// </summary>
    public static class PointConstructionTools
    {
        #region Static members

        /// <summary>
        /// Creates the point from string.
        /// </summary>
        /// <param name="scalingFactor">The scaling factor.</param>
        /// <param name="text">The text.</param>
        /// <returns>
        /// A point.
        /// </returns>
        public static IPoint CreatePointFromString(double scalingFactor, string text)
        {
            // The text is split on single spaces: one value gives a point on the X axis, two give
            // X and Y, and any other count returns null.
            var splits = text.Split(' ');
            if (splits.Length == 1)
            {
                return CreatePointFrom(scalingFactor, splits[0]);
            }

            if (splits.Length != 2)
            {
                return null;
            }

            return CreatePointFrom(scalingFactor, splits);
        }

        /// <summary>
        /// Creates the point from.
        /// </summary>
        /// <param name="scalingFactor">The scaling factor.</param>
        /// <param name="splits">The splits.</param>
        /// <returns>
        /// A Point.
        /// </returns>
        private static IPoint CreatePointFrom(double scalingFactor, IReadOnlyList<string> splits)
        {
            var x = splits[0].EvaluateToDouble();
            var y = splits[1].EvaluateToDouble();

            // A NaN value is taken as text that could not be evaluated, and null is returned.
            if (double.IsNaN(x) || double.IsNaN(y))
            {
                return null;
            }

            // The whole point is scaled, so X and Y are both multiplied by the factor.
            return new Point(x, y, 0).Multiply(scalingFactor);
        }

        /// <summary>
        /// Creates the point from.
        /// </summary>
        /// <param name="scalingFactor">The scaling factor.</param>
        /// <param name="value">The value.</param>
        /// <returns>A Point.</returns>
        private static IPoint CreatePointFrom(double scalingFactor, string value)
        {
            var x = value.EvaluateToDouble();

            if (double.IsNaN(x))
            {
                return null;
            }

            return new Point(x * scalingFactor, 0, 0);
        }
        #endregion
    }
}
