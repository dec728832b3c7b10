/*
 * Pairs a border point with the sides still to be processed there. The point counts as finished
 * only when SidesToProcess equals DockableSide.Processed, which is what AreAllSideProcessed
 * checks.
 */
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Enumeration;
using Nortabex.Geometry.Tools.Roughing.SeparatedBorderStrategy;
using Nortabex.Geometry2D.Tools.Profiling;

namespace Nortabex.Geometry.Tools.Roughing.SeparatedBorderStrategy
{
    public class DockablePoint
    {
        public DockablePoint(IPoint point, DockableSide sidesToProcess)
        {
            Point = point;
            SidesToProcess = sidesToProcess;
        }

        public DockableSide SidesToProcess { get; set; }

        public IPoint Point { get; set; }

        /// <summary>
        /// This is a plain equality test, so any other side value, single or combined, counts as
        /// still open.
        /// </summary>
        public bool AreAllSideProcessed()
        {
            return SidesToProcess == DockableSide.Processed;
        }
    }
}
