/*
 * Builds tables from three NcConstant values to the variable name each control dialect uses: "#"
 * numbered names for two Fanuc families and Q names for Heidenhain. Every call returns a new
 * dictionary, so a caller may change it without affecting others.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Core.Enumeration;

namespace Nortabex.PostProcessor.Classes.Iso.SpecialProgramValue
{
	public class NcConstantDictionaryFactory
	{
		public Dictionary<NcConstant, string> NcConstantDictionaryFanuc31i()
		{
			return new Dictionary<NcConstant, string>
			{
				{NcConstant.CuttingRadius, "#145"},
				{NcConstant.GrindingWheelWidth, "#135"},
				{NcConstant.SafetyYPosition, "#140"}
			};
		}

		public Dictionary<NcConstant, string> NcConstantDictionaryFanuc0i18i21i()
		{
			return new Dictionary<NcConstant, string>
			{
				{NcConstant.CuttingRadius, "#104"},
				{NcConstant.GrindingWheelWidth, "#100"},
				{NcConstant.SafetyYPosition, "#107"}
			};
		}

		public Dictionary<NcConstant, string> NcConstantDictionaryHeidenhain()
		{
			return new Dictionary<NcConstant, string>
			{
				{NcConstant.CuttingRadius, "Q80"},
				{NcConstant.GrindingWheelWidth, "Q81"},
				{NcConstant.SafetyYPosition, "Q90"}
			};
		}
	}
}
