/*
 * Holds the profiling setups, tools and contour tracks for a primary side and a secondary side as
 * one read-only data object.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Tools.Profiling
{
    public class SeparatedDoubleDresserProfilingData : ISeparatedDoubleDresserProfilingData
    {
        /// <summary>
        /// Leaves every property null; the properties have no setters, so values can only be
        /// supplied through the other constructor.
        /// </summary>
        public SeparatedDoubleDresserProfilingData()
        {
        }

        /// <summary>
        /// Stores the track lists by reference, so later changes made by the caller show through.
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
