/*
 * Converts ProgramData to its persisted ProgramDataData form and back.
 */
using Nortabex.EvdaRix.Common.Programs;
using Nortabex.EvdaRix.Persistence.Common.Data;

namespace Nortabex.EvdaRix.Persistence.Common
{
	public interface IProgramDataMapper
	{
		ProgramData ToProgramData(ProgramDataData data);
		ProgramDataData ToProgramDataData(ProgramData data);
	}
}
