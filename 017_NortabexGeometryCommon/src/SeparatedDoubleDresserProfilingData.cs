/*
 * Groups the primary and secondary profiling runs, tools and tracks for a separated double
 * dresser.
 */
using System.Collections.Generic;

namespace Nortabex.Geometry.Common
{
    public class SeparatedDoubleDresserProfilingData
    {
        /// <summary>
        /// All properties are getter-only, so an instance made this way stays null in every
        /// property for good.
        /// </summary>
        public SeparatedDoubleDresserProfilingData()
        {
        }

        /// <summary>
        /// The track lists are held by reference, so later changes to them by the caller show
        /// through.
        /// </summary>
        public SeparatedDoubleDresserProfilingData(IProfilingBase primaryProfiling, IProfilingBase secondaryProfiling, IProfilingTool primaryTool, IProfilingTool secondaryTool, List<IContourCurve> primaryTrack, List<IContourCurve> secondaryTrack)
        {
            PrimaryProfiling = primaryProfiling;
            SecondaryProfiling = secondaryProfiling;
            PrimaryTool = primaryTool;
            SecondaryTool = secondaryTool;
            PrimaryTrack = primaryTrack;
            SecondaryTrack = secondaryTrack;
        }

        public IProfilingBase PrimaryProfiling { get; }

        public IProfilingBase SecondaryProfiling { get; }

        public IProfilingTool PrimaryTool { get; }

        public IProfilingTool SecondaryTool { get; }

        public List<IContourCurve> PrimaryTrack { get; }

        public List<IContourCurve> SecondaryTrack { get; }
    }
}
