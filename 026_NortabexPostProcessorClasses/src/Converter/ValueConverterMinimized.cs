/*
 * Formats with optional decimals: both two-argument overloads route to DoubleToStringMinimized, so
 * 2.50 at two digits prints as 2.5; DoubleToFeed is inherited unchanged.
 */
namespace Nortabex.PostProcessor.Classes.Converter
{
	public class ValueConverterMinimized : ValueConverter
	{
		public ValueConverterMinimized(ValueConverterSettings valueConverterSettings) : base(valueConverterSettings)
		{
		}

		public override string ScalableDoubleToString(double value, int digits)
		{
			return DoubleToStringMinimized(value * ValueConverterSettings.NcCurveScaleFactor, digits);
		}

		public override string DoubleToString(double value, int digits)
		{
			return DoubleToStringMinimized(value, digits);
		}
	}
}
