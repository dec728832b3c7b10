/*
 * Builds the value converter that matches a control unit. Heidenhain converters take their decimal
 * digit count from the caller, in fixed or minimized form. Fanuc converters choose a
 * significant-digit subclass and a fixed digit budget from the control type. In every case, the
 * inch flag selects the inch feed digits and scale through ValueConverterSettingsFactory.
 */
using System;
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.Converter
{
	public class ValueConverterFactory
	{
		/// <summary>
		/// numberOfDigits becomes DecimalDigits directly, so a value of 3 prints 1.5 as 1.500.
		/// </summary>
		public ValueConverter CreateHeidenhainConverter(int numberOfDigits, bool unitInch)
		{
			return new ValueConverter(ValueConverterSettingsFactory.CreateStandardValueConverterSettings(numberOfDigits, unitInch));
		}

		public ValueConverter CreateMinimizedHeidenhainConverter(int numberOfDigits, bool unitInch)
		{
			return new ValueConverterMinimized(ValueConverterSettingsFactory.CreateStandardValueConverterSettings(numberOfDigits, unitInch));
		}

		/// <summary>
		/// The 0i, 18i and 21i use 8 minimized significant digits. The 31i controls use 12 fixed
		/// significant digits.
		/// </summary>
		public ValueConverter CreateFanucConverter(ControlUnitType controlUnit, bool unitInch)
		{
			switch (controlUnit)
			{
				case ControlUnitType.Fanuc31i_300:
				case ControlUnitType.Fanuc31i_400:
				case ControlUnitType.Fanuc31i_600:
					// The Fanuc settings set DecimalDigits to 12, which the significant-digit
					// converters treat as a total digit count and not as decimals.
					return new ValueConverterSignificantDigits(ValueConverterSettingsFactory.CreateStandardValueConverterSettingsFanuc(unitInch));
				case ControlUnitType.Fanuc0i18i21i:
					return new ValueConverterSignificantDigitsMinimized(ValueConverterSettingsFactory.CreateStandardValueConverterSettingsFanuc0i18i21i(unitInch));
				default:
					// Any other control type, including non-Fanuc ones, raises an Exception
					// instead of falling back to a default converter.
					throw new Exception("Fanuc converter not found");
			}
		}

		public ValueConverter CreateMinimizedFanucConverter(ControlUnitType controlUnit, bool unitInch)
		{
			switch (controlUnit)
			{
				case ControlUnitType.Fanuc31i_300:
				case ControlUnitType.Fanuc0i18i21i:
				case ControlUnitType.Fanuc31i_400:
				case ControlUnitType.Fanuc31i_600:
					// The minimized variant uses the 12-digit settings for all four Fanuc
					// control types, including the 0i, 18i and 21i.
					return new ValueConverterSignificantDigitsMinimized(ValueConverterSettingsFactory.CreateStandardValueConverterSettingsFanuc(unitInch));
				default:
					throw new Exception("Fanuc converter not found");
			}
		}
	}
}
