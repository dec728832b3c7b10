/*
 * Contract for creating a pair of curve lists from additional profile program data.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.ProgramGeneration.Common.Data;

namespace Nortabex.Geometry.Tools.Profiling
{
    public interface IProcessedProfileCreator
    {
        (List<ICurve>, List<ICurve>) Create(IAdditionalProfileProgramData additionalProgramData);
    }
}
