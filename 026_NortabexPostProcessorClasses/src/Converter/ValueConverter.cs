/*
 * Turns doubles into NC program text under one ValueConverterSettings instance. The one-argument
 * overloads fill in DecimalDigits. The scalable and feed paths multiply by NcCurveScaleFactor
 * first. All formatting ends in one of the protected helpers. By default values print with a fixed
 * number of decimals; subclasses override the two-argument overloads to pick a minimized or
 * significant-digit helper, and the one-argument overloads reach those overrides through virtual
 * dispatch.
 */
using System;
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.Converter
{
	public class ValueConverter : IValueConverter
	{
		public ValueConverter(ValueConverterSettings valueConverterSettings)
		{
			ValueConverterSettings = valueConverterSettings;
		}
		
		public ValueConverterSettings ValueConverterSettings { get; }
		public virtual string ScalableDoubleToString(double value)
		{
			return ScalableDoubleToString(value, ValueConverterSettings.DecimalDigits);
		}

		public virtual string ScalableDoubleToString(double value, int digits)
		{
			return DoubleToStringMaximized(value * ValueConverterSettings.NcCurveScaleFactor, digits);
		}

		public virtual string DoubleToString(double value)
		{
			return DoubleToString(value, ValueConverterSettings.DecimalDigits);
		}

		public virtual string DoubleToString(double value, int digits)
		{
			return DoubleToStringMaximized(value, digits);
		}

		public virtual string DoubleToFeed(double feed)
		{
			// Written as a negated comparison so that zero, negative feeds and NaN all return an
			// empty string and no F word is emitted.
			if (!(feed > 0))
			{
				return string.Empty;
			}
			return "F" + DoubleToStringMinimized(feed * ValueConverterSettings.NcCurveScaleFactor, ValueConverterSettings.FeedDecimalDigits);
		}

		protected string DoubleToStringMinimized(double value, int digits)
		{
			// Magnitudes below 1e-8 are forced to exactly 0 so tiny residues do not print as "-0"
			// or as noise.
			if (Math.Abs(value) < 0.00000001)
			{
				value = 0;
			}
			// The format is a composite format string with optional "#" places; with 3 digits it
			// is "{0:0.###}", so 2.5 prints as 2.5 and not 2.500.
			string format = "{0:0.";
			for (int i = 0; i < digits; i++)
			{
				format += "#";
			}
			format += "}";
			return value.ToInvariantCultureString(format);
		}

		protected string DoubleToSignificantStringMinimized(double value, int significantDigits)
		{
			if (Math.Abs(value) < 0.00000001)
			{
				value = 0;
			}
			
			// The integer digit count comes from the rounded absolute value, e.g. 123.45 gives
			// "123", length 3; with 8 significant digits that leaves 5 optional decimals.
			var intDigits = Math.Abs(value).ToString("#####0").Length;
			string format = "{0:0.";
			for (int i = 0; i < (significantDigits - intDigits); i++)
			{
				format += "#";
			}
			format += "}";
			return value.ToInvariantCultureString(format);
		}

		protected string DoubleToSignificantString(double value, int significantDigits)
		{
			if (Math.Abs(value) < 0.00000001)
			{
				value = 0;
			}

			var intDigits = Math.Abs(value).ToString("#####0").Length;
			// Uses fixed-point "F" with the remaining digit budget, e.g. 123.4 with 12 significant
			// digits becomes "{0:F9}" and prints 123.400000000.
			return value.ToInvariantCultureString("{0:F" + (significantDigits - intDigits) + "}");
		}

		protected string DoubleToStringMaximized(double value, int digits)
		{
			if (Math.Abs(value) < 0.00000001)
			{
				value = 0;
			}
			// Required "0" places keep trailing zeros, e.g. 1.5 with 3 digits uses "{0:0.000}" and
			// prints 1.500.
			string format = "{0:0.";
			for (int i = 0; i < digits; i++)
			{
				format += "0";
			}
			format += "}";
			return value.ToInvariantCultureString(format);
		}
	}
}
