using Nortabex.Geometry.Common;
using Nortabex.ProgramGeneration.Common.Data;

namespace Nortabex.ProgramGeneration.Data
{
	/// <summary>
	/// This class contains all additional <see cref="Dresser"/> data.
	/// </summary>
	/// <seealso cref="Nortabex.ProgramGeneration.Data.AdditionalProfileProgramData" />
	/// <seealso cref="Nortabex.ProgramGeneration.Common.Data.IAdditionalDoubleDresserProfileProgramData" />
	public class AdditionalDoubleDresserProfileProgramData : AdditionalProfileProgramData,
		IAdditionalDoubleDresserProfileProgramData
	{
		/// <summary>
		/// Gets or sets the separated double <see cref="Dresser"/> profiling data.
		/// </summary>
		/// <value>
		/// The separated double <see cref="Dresser"/> profiling data.
		/// </value>
		public ISeparatedDoubleDresserProfilingData SeparatedDoubleDresserProfilingData { get; set; }
	}
}
