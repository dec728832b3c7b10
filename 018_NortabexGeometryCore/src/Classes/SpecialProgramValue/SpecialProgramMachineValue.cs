/*
 * Immutable ISpecialProgramValue that refers to an NcConstant instead of a number, with Positive
 * defaulting to true when the caller omits it.
 */
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Enumeration;

namespace Nortabex.Geometry.Core.Classes.SpecialProgramValue
{
	public class SpecialProgramMachineValue : ISpecialProgramValue
	{
		public SpecialProgramMachineValue(NcConstant constant, bool positive = true)
		{
			Value = constant;
			Positive = positive;
		}


		public NcConstant Value { get; }

		public bool Positive { get; }
	}
}
