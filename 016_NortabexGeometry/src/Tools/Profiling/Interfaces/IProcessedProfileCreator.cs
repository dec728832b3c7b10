/*
 * Declares a creator that returns a named tuple of nominal curves and actual profile curves for
 * additional program data.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.ProgramGeneration.Common.Data;

namespace Nortabex.Geometry.Tools.Profiling.Interfaces
{
	public interface IProcessedProfileCreator
	{
		(List<ICurve> nominalCurves, List<ICurve> actualProfile) Create(IAdditionalProfileProgramData additionalProgramData);
	}
}
