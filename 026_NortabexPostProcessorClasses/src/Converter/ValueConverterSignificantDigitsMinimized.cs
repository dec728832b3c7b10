/*
 * Formats within a significant-digit budget and drops trailing zeros: with 8 digits, 123.4 gets
 * five optional decimals and prints 123.4, while 0.25 counts its leading zero as one integer
 * digit.
 */
namespace Nortabex.PostProcessor.Classes.Converter
{
	public class ValueConverterSignificantDigitsMinimized : ValueConverter
	{
		public ValueConverterSignificantDigitsMinimized(ValueConverterSettings valueConverterSettings) : base(valueConverterSettings)
		{
		}

		public override string ScalableDoubleToString(double value, int digits)
		{
			return DoubleToSignificantStringMinimized(value * ValueConverterSettings.NcCurveScaleFactor, digits);
		}

		public override string DoubleToString(double value, int digits)
		{
			return DoubleToSignificantStringMinimized(value, digits);
		}
	}
}
