/*
 * Contract with two passes that replace combined primary and secondary profiling tags, one over
 * grouped data and one over a list.
 */
using System.Collections.Generic;

namespace Nortabex.Geometry.Tools.Profiling
{
    public interface IDoubleDresserProfileDoubleTaggedPartsReplacer
    {
        void ReplacePrimaryAndSecondaryProfilingTags(ProfilingDatas profilingDatas);
        void ReplacePrimaryOrSecondaryProfilingTags(List<DoubleDresserProfilingData> data);
    }
}
