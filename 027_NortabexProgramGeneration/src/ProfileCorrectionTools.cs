using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Enumeration;
using Nortabex.Geometry.Tools;
using Math = System.Math;

namespace Nortabex.ProgramGeneration
{
    public static class ProfileCorrectionTools
    {
        /// <summary>
        ///     Replaces Arcs which have a radius that is too tight for the current cutting radius.
        ///     DANGER: This changes profiles, use with care. (just don't use it at all, but, well...)
        /// </summary>
        public static List<IContourCurve> ReplaceTooSmallArcs(List<IContourCurve> ncCurves, double cuttingRadius,
            Direction directionOfArc)
        {
            // The list is changed in place and also returned. Only ContourArc entries are checked.
            for (var i = 0; i < ncCurves.Count; i++)
            {
                if (ncCurves[i] is ContourArc arc)
                {
                    // The 0.0005 margin makes an arc exactly equal to the cutting radius count as
                    // too small. For example, a cutting radius of 2 needs an arc radius of at
                    // least 2.0005.
                    var minimalRadius = cuttingRadius + 0.0005;
                    ReplaceArcIfTooSmall(arc, minimalRadius, i);
                }
            }

            return ncCurves;

            void ReplaceArcIfTooSmall(ContourArc arc, double minimalRadius, int i)
            {
                if (arc != null && arc.Radius < minimalRadius)
                {
                    // Counterclockwise arcs are reversed before the replacement is built.
                    if (directionOfArc == Direction.CounterClockWise) arc = (ContourArc) arc.Reverse();

                    IContourCurve replacementCurve =
                        (new ReplaceTooStrongCurvaturesWithArcs()).ReplaceArc(
                            (Geometry.Core.Classes.Curves.Arc) arc, minimalRadius) as IContourCurve;
                    var result = directionOfArc == Direction.ClockWise
                        ? replacementCurve
                        : (IContourCurve) replacementCurve.Reverse();

                    ncCurves[i] = result;
                }
            }
        }

        /// <summary>
        ///     Replaces the Feed on IContourCurves.
        ///     DANGER: This changes workpieces and demands great care!
        /// </summary>
        /// <param name="curves">the list of curves to change</param>
        /// <param name="feed">the Feed to assign</param>
        /// <param name="oldFeed">Only change Curves with a certain Feed (optional, defaults to -1)</param>
        /// <typeparam name="T">IContourCurves</typeparam>
        public static List<T> ReplaceFeed<T>(List<T> curves, double feed, double oldFeed = -1)
            where T : IContourCurve
        {
            // Only curves whose feed matches oldFeed within 1e-6 are changed, so with the default
            // only curves carrying feed -1 are touched. The curves are changed in place.
            foreach (var curve in curves)
                if (Math.Abs(curve.Feed - oldFeed) < 1.0e-6)
                    curve.Feed = feed;
            return curves;
        }
    }
}
