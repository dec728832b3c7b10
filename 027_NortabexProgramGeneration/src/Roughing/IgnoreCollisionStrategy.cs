/*
 * Collision check that performs no test and reports NoError for any curves and tool, so roughing
 * proceeds unchecked.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.ProgramGeneration.Common.Exceptions;

namespace Nortabex.ProgramGeneration.Roughing
{
    public class IgnoreCollisionStrategy :
        ICheckForCollisionStrategy
    {
        public ProgramGenerationError CheckForCollision(List<INumericalControlCurve> curves, IProfilingTool profilingTool)
        {
            return ProgramGenerationError.NoError;
        }
    }
}
