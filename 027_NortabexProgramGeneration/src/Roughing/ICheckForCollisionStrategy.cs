/*
 * Declares a collision check of NC curves against a profiling tool, reporting the outcome as a
 * ProgramGenerationError.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.ProgramGeneration.Common.Exceptions;

namespace Nortabex.ProgramGeneration.Roughing
{
    public interface ICheckForCollisionStrategy
    {
        ProgramGenerationError CheckForCollision(List<INumericalControlCurve> curves,
            IProfilingTool profilingTool);
    }
}
