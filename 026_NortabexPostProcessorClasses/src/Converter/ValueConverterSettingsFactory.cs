/*
 * Creates ValueConverterSettings presets: inch programs get three feed decimals and a 1/25.4
 * scale, metric programs two decimals and 1.0. The three methods differ only in DecimalDigits
 * (caller-given, 12 or 8).
 */
namespace Nortabex.PostProcessor.Classes.Converter
{
	public static class ValueConverterSettingsFactory
	{
		public static ValueConverterSettings CreateStandardValueConverterSettings(int decimalDigits, bool inchProgram)
		{
			// 25.4 is a double literal, so 1/25.4 is floating division; for example, 25.4 mm
			// scales to 1.
			return new ValueConverterSettings(decimalDigits, inchProgram ? 3 : 2, inchProgram ? 1/25.4 : 1.0);
		}

		public static ValueConverterSettings CreateStandardValueConverterSettingsFanuc(bool inchProgram)
		{
			return new ValueConverterSettings(12, inchProgram ? 3 : 2, inchProgram ? 1 / 25.4 : 1.0);
		}

		public static ValueConverterSettings CreateStandardValueConverterSettingsFanuc0i18i21i(bool inchProgram)
		{
			return new ValueConverterSettings(8, inchProgram ? 3 : 2, inchProgram ? 1 / 25.4 : 1.0);
		}
	}
}
