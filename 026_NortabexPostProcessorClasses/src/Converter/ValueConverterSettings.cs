/*
 * Immutable bundle of the digit counts and the scale factor that a ValueConverter reads on every
 * call; the values are set once in the constructor.
 */
namespace Nortabex.PostProcessor.Classes.Converter
{
	public class ValueConverterSettings
	{
		public ValueConverterSettings(int decimalDigits, int feedDecimalDigits, double ncCurveScaleFactor)
		{
			DecimalDigits = decimalDigits;
			FeedDecimalDigits = feedDecimalDigits;
			NcCurveScaleFactor = ncCurveScaleFactor;
		}

		public int DecimalDigits { get; }
		public int FeedDecimalDigits { get; }
		/// <summary>
		/// Multiplier for scalable and feed output; it is 1/25.4 for inch programs from the
		/// settings factory.
		/// </summary>
		public double NcCurveScaleFactor { get; }
	}
}
