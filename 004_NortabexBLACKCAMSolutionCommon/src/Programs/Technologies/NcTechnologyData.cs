/*
 * Abstract root of the NC technology data types; it holds only the program name.
 */
namespace Nortabex.BLACKCAMSolution.Common.Programs.Technologies
{
	public abstract class NcTechnologyData
	{
		protected NcTechnologyData(string programName)
		{
			ProgramName = programName;
		}

		public string ProgramName { get;}
	}
}
