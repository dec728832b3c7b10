/*
 * Contract for building separated double dresser profiling data from a primary tool, a secondary
 * tool and the profile.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Tools.Profiling
{
    public interface ISeparatedDoubleDresserProfilingDataFactory
    {
        ISeparatedDoubleDresserProfilingData Create(IProfilingTool primaryTool, IProfilingTool secondaryTool, List<IContourCurve> profile);
    }
}
