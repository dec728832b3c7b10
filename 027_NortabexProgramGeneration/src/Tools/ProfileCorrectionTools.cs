/*
 * Two helpers that change the list passed in and return that same list. One replaces NC arcs whose
 * radius is below the cutting radius plus 0.0005 with a curve from
 * ReplaceTooStrongCurvaturesWithArcs. The other sets a new feed on curves whose feed equals an old
 * value.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Tools;

namespace Nortabex.ProgramGeneration.Tools
{
    public static class ProfileCorrectionTools
    {
        public static List<IContourCurve> ReplaceTooSmallArcs(List<IContourCurve> ncCurves, double cuttingRadius,
            Direction directionOfArc)
        {
            for (int i = 0; i < ncCurves.Count; i++)
            {
                var arc = ncCurves[i] as ContourArc;
                // Example: with a cutting radius of 2, an arc of radius 2.0003 is replaced and an
                // arc of radius 2.0005 is kept.
                double minimalRadius = cuttingRadius + 0.0005;
                if (arc != null && arc.Radius < minimalRadius)
                {
                    // For counterclockwise arcs, the arc is reversed before replacement and the
                    // replacement is reversed back before it is stored.
                    if (directionOfArc == Direction.CounterClockWise)
                        arc = (ContourArc)arc.Reverse();
                    IContourCurve newCurve = new ReplaceTooStrongCurvaturesWithArcs().ReplaceArc(arc, minimalRadius) as IContourCurve;

                    ncCurves[i] = directionOfArc != Direction.ClockWise ? (ContourArc)newCurve.Reverse() : newCurve;
                }
            }
            return ncCurves;
        }

        public static List<T> ReplaceFeed<T>(this List<T> curves, double feed, double oldFeed=-1)
            where T : IContourCurve

        {
            foreach (var curve in curves)
            {
                // Feeds match within 1e-06; with the default oldFeed of -1, only curves whose feed
                // is -1 receive the new feed.
                if (System.Math.Abs(curve.Feed - oldFeed) < 0.000001)
				    curve.Feed = feed;
            }
            return curves;
        }
    }
}
