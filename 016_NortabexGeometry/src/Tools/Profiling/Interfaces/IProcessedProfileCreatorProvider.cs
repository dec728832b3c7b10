/*
 * Declares a lookup that picks an IProcessedProfileCreator for the given additional program data.
 */
using Nortabex.ProgramGeneration.Common.Data;

namespace Nortabex.Geometry.Tools.Profiling.Interfaces
{
	public interface IProcessedProfileCreatorProvider
	{
		IProcessedProfileCreator GetProcessedProfileCreator(IAdditionalProfileProgramData additionalProgramData);
	}
}
