/*
 * Finds the two arc points a diameter dimension spans. It picks a base line by orientation, builds
 * a perpendicular through the arc center, and takes its intersections with the arc.
 */
using System;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Classes.Intersections;
using Nortabex.Geometry.Tools;
using System.Linq;

namespace Nortabex.Dimensioning
{
    public static class DiameterDimensionTools
    {
        public static Tuple<IPoint, IPoint> GetPointsOnArc(int orientation, IPoint textPosition, Arc arc)
        {
            var intersections = new InfiniteLineArcIntersectionCollection(LineConstructionTools.CreatePerpendicular(CreateBaseLine(orientation, textPosition, arc.Center), arc.Center), arc);
            // First and Last give the two ends; with a single intersection both are the same
            // point, and with none First throws.
            return new Tuple<IPoint, IPoint>(intersections.First(), intersections.Last());
        }

        /// <summary>
        /// Orientation 1 gives a line along +X from the center, 2 a line along +Y, and any other
        /// value the line from the text position to the center.
        /// </summary>
        private static Line CreateBaseLine(int orientation, IPoint textPosition, IPoint center)
        {
            if (orientation == 1)
            {
                return new Line(center, new Geometry.Core.Classes.Point(center.X + 10.0, center.Y, 0.0));
            }
            if (orientation == 2)
            {
                return new Line(center, new Geometry.Core.Classes.Point(center.X, center.Y + 10.0, 0.0));
            }
            return new Line(textPosition, center);
        }
    }
}
