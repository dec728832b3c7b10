/*
 * Tracks, for one contour curve, which pieces are still unprocessed for the primary and for the
 * secondary tool, keyed by ProfilingTag in the Unprocessed dictionary, together with a
 * ProfilingTag value. Two constructors take the tag from the caller. The third derives it from how
 * the two unprocessed lists overlap, using IsCureveOnOtherCurve to compare parameter ranges
 * projected onto the contour curve. PrimaryUnprocessed and SecondaryUnprocessed read straight from
 * that dictionary.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Extensions;
using Nortabex.Geometry.Core.Interfaces;

namespace Nortabex.Geometry.Tools.Profiling.DataClasses
{
    public class DoubleDresserProfilingData
    {
        /// <summary>
        /// Starts both unprocessed lists empty and takes the tag as given.
        /// </summary>
        public DoubleDresserProfilingData(IContourCurve contourCurve, ProfilingTag profilingTag)
        {
            ContourCurve = contourCurve;
            Unprocessed = new Dictionary<ProfilingTag, IList<ICurvePair<IContourCurve>>>
            {
                {ProfilingTag.Primary, new List<ICurvePair<IContourCurve>>()},
                {ProfilingTag.Secondary, new List<ICurvePair<IContourCurve>>()}
            };
            ProfilingTag = profilingTag;
        }
        
        public DoubleDresserProfilingData(IContourCurve contourCurve,
            IList<ICurvePair<IContourCurve>> primaryUnprocessed,
            IList<ICurvePair<IContourCurve>> secondaryUnprocessed,
            ProfilingTag profilingTag)
        {
            ContourCurve = contourCurve;
            Unprocessed = new Dictionary<ProfilingTag, IList<ICurvePair<IContourCurve>>>
            {
                {ProfilingTag.Primary, primaryUnprocessed},
                {ProfilingTag.Secondary, secondaryUnprocessed}
            };
            ProfilingTag = profilingTag;
        }

        /// <summary>
        /// The given lists are stored by reference, but the tag is computed once, here. Later edits
        /// to the lists do not update ProfilingTag.
        /// </summary>
        public DoubleDresserProfilingData(IContourCurve contourCurve, IList<ICurvePair<IContourCurve>> primaryUnprocessed, IList<ICurvePair<IContourCurve>> secondaryUnprocessed)
        {
            ContourCurve = contourCurve;
            Unprocessed = new Dictionary<ProfilingTag, IList<ICurvePair<IContourCurve>>>
            {
                {ProfilingTag.Primary, primaryUnprocessed},
                {ProfilingTag.Secondary, secondaryUnprocessed}
            };

            void SetProfilingTag()
            {
                var tag = 0;
                // Adds 1 when there are no primary pieces, or when every primary piece lies within
                // some secondary piece as tested by IsCureveOnOtherCurve.
                if (!primaryUnprocessed.Any() || 
                    primaryUnprocessed.All(x => secondaryUnprocessed.Any(y => IsCureveOnOtherCurve(contourCurve, y, x))))
                {
                    //primary is done
                    tag++;
                }
                // Adds 2 under the mirrored test, so tag ends as 0, 1, 2 or 3. With both lists
                // empty it is 3.
                if (!secondaryUnprocessed.Any() || 
                    secondaryUnprocessed.All(x => primaryUnprocessed.Any(y => IsCureveOnOtherCurve(contourCurve, y, x))))
                {
                    tag += 2;
                }

                // A tag of 0, where each list has a piece that the other does not cover, maps to
                // PrimaryOrSecondary. The values 1, 2 and 3 are cast to the enum member with that
                // number.
                ProfilingTag = tag == 0 ? ProfilingTag.PrimaryOrSecondary : (ProfilingTag)tag;
            }

            SetProfilingTag();
        }

        /// <summary>
        /// Gets or sets the processing tag. 
        /// </summary>
        public ProfilingTag ProfilingTag { get; private set; }

        /// <summary>
        /// Gets the part of this curve that is still subject to machining.
        /// </summary>
        public IContourCurve ContourCurve { get; }
        
        /// <summary>
        /// Gets the contact changes that were not yet performed with the primary dresser.
        /// </summary>
        public IList<ICurvePair<IContourCurve>> PrimaryUnprocessed => Unprocessed[ProfilingTag.Primary];

        /// <summary>
        /// Gets the contact changes that were not yet performed with the secondary dresser.
        /// </summary>
        public IList<ICurvePair<IContourCurve>> SecondaryUnprocessed => Unprocessed[ProfilingTag.Secondary];

        /// <summary>
        /// Gets The unprocessed parts of this curve subject to machining with a dresser tool.
        /// </summary>
        public IDictionary<ProfilingTag, IList<ICurvePair<IContourCurve>>> Unprocessed { get; }

        public override string ToString()
        {
            return ProfilingTag + " " + ContourCurve;
        }

        /// <summary>
        /// Returns true when curve's parameter range on curveToMachine contains other's, with 1e-8
        /// slack at both ends. A null other gives false. Example: curve projects to 0.2..0.8 and
        /// other to 0.3..0.5; since 0.2 &lt; 0.3 and 0.8 &gt; 0.5, the result is true.
        /// </summary>
        private static bool IsCureveOnOtherCurve(ICurve curveToMachine, ICurve curve, ICurve other)
        {
            if (other == null)
                return false;

            // Each end point is reduced to the parameter of its nearest projection onto the
            // contour curve. The test below compares these values start-to-start and end-to-end.
            var curveStartParameter = curve.StartPoint.ProjectOn(curveToMachine).Nearest.Parameter;
            var curveEndParameter = curve.EndPoint.ProjectOn(curveToMachine).Nearest.Parameter;

            var otherStartParameter = other.StartPoint.ProjectOn(curveToMachine).Nearest.Parameter;
            var otherEndParameter = other.EndPoint.ProjectOn(curveToMachine).Nearest.Parameter;

            return
                curveStartParameter < otherStartParameter + 1e-8 &&
                curveEndParameter > otherEndParameter - 1e-8;
        }
    }
}
