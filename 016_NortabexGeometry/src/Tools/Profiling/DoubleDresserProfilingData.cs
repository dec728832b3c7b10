/*
 * Holds one contour curve, the curve pairs the primary and secondary tools have not yet processed,
 * and a profiling tag for the curve. Both lists sit in one dictionary keyed by tag, and
 * PrimaryUnprocessed and SecondaryUnprocessed read its entries, so changes through either path
 * show in the other. Two constructors take the tag from the caller. The third derives it from how
 * the two lists cover each other, using IsContactCurve on parameters projected onto the contour
 * curve. The lists passed in are stored as given, not copied.
 */
using System.Collections.Generic;
using System.Linq;
using JetBrains.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Interfaces;
using Nortabex.Geometry.Extensions;

namespace Nortabex.Geometry.Tools.Profiling
{
    public class DoubleDresserProfilingData
    {
        public DoubleDresserProfilingData(IContourCurve contourCurve, ProfilingTag profilingTag)
        {
            ContourCurve = contourCurve;
            // Both keys exist from the start, so the two list properties find their entry.
            Unprocessed = new Dictionary<ProfilingTag, IList<ICurvePair<IContourCurve>>> {
                { ProfilingTag.Primary, new List<ICurvePair<IContourCurve>>() },
                { ProfilingTag.Secondary, new List<ICurvePair<IContourCurve>>() }
            };
            ProfilingTag = profilingTag;
        }

        public DoubleDresserProfilingData(IContourCurve contourCurve, [NotNull] IList<ICurvePair<IContourCurve>> primaryUnprocessed, [NotNull] IList<ICurvePair<IContourCurve>> secondaryUnprocessed, ProfilingTag profilingTag)
        {
            ContourCurve = contourCurve;
            Unprocessed = new Dictionary<ProfilingTag, IList<ICurvePair<IContourCurve>>>
            {
                { ProfilingTag.Primary, primaryUnprocessed },
                { ProfilingTag.Secondary, secondaryUnprocessed }
            };
            ProfilingTag = profilingTag;
        }

        public DoubleDresserProfilingData(IContourCurve contourCurve, [NotNull] IList<ICurvePair<IContourCurve>> primaryUnprocessed, [NotNull] IList<ICurvePair<IContourCurve>> secondaryUnprocessed)
        {
            ContourCurve = contourCurve;
            Unprocessed = new Dictionary<ProfilingTag, IList<ICurvePair<IContourCurve>>>
            {
                { ProfilingTag.Primary, primaryUnprocessed },
                { ProfilingTag.Secondary, secondaryUnprocessed }
            };
            CreateProfilingTag();

            void CreateProfilingTag()
            {
                var tag = 0;
                // Adds 1 when every primary pair lies within the projected span of some secondary
                // pair; an empty primary list adds nothing.
                if (primaryUnprocessed.Any() && primaryUnprocessed.All(x => secondaryUnprocessed.Any(y => IsContactCurve(contourCurve, y, x))))
                {
                    tag++;
                }
                // Adds 2 when every secondary pair lies within some primary pair's span.
                if (secondaryUnprocessed.Any() && secondaryUnprocessed.All(x => primaryUnprocessed.Any(y => IsContactCurve(contourCurve, y, x))))
                {
                    tag += 2;
                }
                // For example, both tests true gives 3, PrimaryOrSecondary; only the first gives
                // Primary, only the second Secondary, neither gives None.
                ProfilingTag = tag == 0 ? ProfilingTag.None : (ProfilingTag)tag;
            }
        }

        public ProfilingTag ProfilingTag { get; private set; }

        public IContourCurve ContourCurve { get; }

        public IList<ICurvePair<IContourCurve>> PrimaryUnprocessed => Unprocessed[ProfilingTag.Primary];

        public IList<ICurvePair<IContourCurve>> SecondaryUnprocessed => Unprocessed[ProfilingTag.Secondary];

        public IDictionary<ProfilingTag, IList<ICurvePair<IContourCurve>>> Unprocessed { get; }

        public override string ToString()
        {
            return ProfilingTag + " " + ContourCurve;
        }

        /// <summary>
        /// True when curve's projected span starts no later and ends no earlier than other's,
        /// within delta; a null other gives false. For example, curve 0.2 to 0.8 and other 0.3 to
        /// 0.7 gives 0.2 &lt; 0.3 + 1e-8 and 0.8 &gt; 0.7 - 1e-8, so true.
        /// </summary>
        internal static bool IsContactCurve(ICurve curveToMachine, ICurve curve, [CanBeNull] ICurve other)
        {
            if (other == null)
            {
                return false;
            }
            var currentCurveStart = curve.StartPoint.ProjectOn(curveToMachine).Nearest.Parameter;
            var currentCurveEnd = curve.EndPoint.ProjectOn(curveToMachine).Nearest.Parameter;
            var otherStart = other.StartPoint.ProjectOn(curveToMachine).Nearest.Parameter;
            var otherEnd = other.EndPoint.ProjectOn(curveToMachine).Nearest.Parameter;
            // The tolerance lets spans with equal projected ends still count as containing.
            const double delta = 1e-8;
            return currentCurveStart < otherStart + delta && currentCurveEnd > otherEnd - delta;
        }
    }
}
