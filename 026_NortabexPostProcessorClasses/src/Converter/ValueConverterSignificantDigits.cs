/*
 * Formats with a fixed significant-digit budget: both two-argument overloads use
 * DoubleToSignificantString, so with 12 digits 123.4 prints as 123.400000000, with trailing zeros
 * kept.
 */
using System;

namespace Nortabex.PostProcessor.Classes.Converter
{
	public class ValueConverterSignificantDigits : ValueConverter
	{
		public ValueConverterSignificantDigits(ValueConverterSettings valueConverterSettings) : base(valueConverterSettings)
		{
		}

		public override string ScalableDoubleToString(double value, int digits)
		{
			return DoubleToSignificantString(value * ValueConverterSettings.NcCurveScaleFactor, digits);
		}

		public override string DoubleToString(double value, int digits)
		{
			return DoubleToSignificantString(value, digits);
		}
	}
}
