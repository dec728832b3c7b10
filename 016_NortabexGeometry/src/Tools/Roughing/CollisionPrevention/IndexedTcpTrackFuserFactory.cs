/*
 * Builds an IndexedTcpTrackFuser with one right-side point per border, taken from the sections in
 * order.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.PropertyCurves;

namespace Nortabex.Geometry.Tools.Roughing.CollisionPrevention
{
    public class IndexedTcpTrackFuserFactory
    {
        public IndexedTcpTrackFuser CreateIndexedTcpTrackFuser(
            List<SectionalHorizontalRoughingLines3D> tcpTrackParts)
        {
            return new IndexedTcpTrackFuser(GetPointsOnRightSideOfBorders(tcpTrackParts));
        }

        private static List<IPoint> GetPointsOnRightSideOfBorders(
            List<SectionalHorizontalRoughingLines3D> sections)
        {
            var commonPoints = new List<IPoint>();
            var i = 0;

            // Picks the right-tagged border curve whose end lies furthest in X and stores that end
            // point, or null when no curve is tagged right.
            void AddRightBorderPoint()
            {
                var section = sections[i];
                var pointOnDock = section.DividedRoughingBorder.RoughingBorder
                    .Where(x =>
                        ((ITaggedCurve)x).Tag == Tag.Right)
                    .OrderBy(x => x.EndPoint.X)
                    .LastOrDefault()
                    ?.EndPoint;

                commonPoints.Add(pointOnDock);
            }


            // Reads sections[0], so the list must not be empty.
            AddRightBorderPoint();
            while (i < sections.Count)
            {
                // A new point is added only when a section's border differs from the previous one,
                // so list index k matches the k-th distinct border run.
                if (i > 0 && !sections[i - 1].DividedRoughingBorder.Equals(sections[i].DividedRoughingBorder))
                {
                    AddRightBorderPoint();
                }

                i++;
            }

            return commonPoints;
        }
    }
}
