/*
 * Holds two collections of double dresser profiling data for track replacement, one primary and
 * one secondary. Each outer entry is a read-only sequence of profiling data. The constructor keeps
 * the caller's lists as given, so later changes to those lists show through both properties.
 */
namespace Nortabex.ProgramGeneration.ProfileWheel;

using System.Collections.Generic;
using Nortabex.Geometry.Tools.Profiling.DataClasses;

public class DoubleDresserTrackReplacement
{
    public DoubleDresserTrackReplacement(
        IList<IReadOnlyList<DoubleDresserProfilingData>> primaryReplacementData,
        IList<IReadOnlyList<DoubleDresserProfilingData>> secondaryReplacementData)
    {
        this.PrimaryReplacementData = primaryReplacementData;
        this.SecondaryReplacementData = secondaryReplacementData;
    }

    public IList<IReadOnlyList<DoubleDresserProfilingData>> PrimaryReplacementData { get; }

    public IList<IReadOnlyList<DoubleDresserProfilingData>> SecondaryReplacementData { get; }
}
