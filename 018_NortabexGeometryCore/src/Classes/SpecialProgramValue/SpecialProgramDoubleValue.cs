/*
 * Immutable ISpecialProgramValue holding a plain double plus an IsScaling flag, both fixed at
 * construction.
 */
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Core.Classes.SpecialProgramValue
{
	public class SpecialProgramDoubleValue : ISpecialProgramValue
	{
		public SpecialProgramDoubleValue(double value, bool isScaling)
		{
			Value = value;
			IsScaling = isScaling;
		}


		public double Value { get; }

		public bool IsScaling { get; }
	}
}
