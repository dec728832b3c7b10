/*
 * Picks and builds the ISO program builder for a given program kind and target control unit, and
 * wires it to the number-format converters the factory was given. Each public Create method
 * switches on the control unit. The Heidenhain group gets a localized control name and a
 * Heidenhain converter sized by the requested digit count. The Fanuc group gets a Fanuc converter
 * chosen from the control unit and inch flag alone. The three XZ methods also build a
 * special-program value converter before the switch, and control units outside a method's case
 * list raise NotImplementedException.
 */
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.Localization;
using Nortabex.PostProcessor.Classes.Converter;
using Nortabex.PostProcessor.Classes.Iso.Fanuc;
using Nortabex.PostProcessor.Classes.Iso.Heidenhain;
using Nortabex.PostProcessor.Classes.Iso.SpecialProgramValue;
using Nortabex.PostProcessor.Interfaces;
using System;

namespace Nortabex.PostProcessor.Classes
{
    public class IsoBuilderFactory
    {
        /// <summary>
        /// Arguments are stored as given without checks, so a null one only fails later, when a
        /// Create method dereferences it; every Create call reuses these same instances.
        /// </summary>
        public IsoBuilderFactory(ValueConverterFactory valueConverterFactory,
                                 SpecialProgramValueConverterFactory specialProgramValueConverterFactory,
                                 ILocalizer localizer)
        {
            ValueConverterFactory = valueConverterFactory;
            SpecialProgramValueConverterFactory = specialProgramValueConverterFactory;
            Localizer = localizer;
        }


        private ValueConverterFactory ValueConverterFactory { get; }
        private SpecialProgramValueConverterFactory SpecialProgramValueConverterFactory { get; }
        /// <summary>
        /// Public, unlike the two converter factories; in this class it is used only to turn the
        /// control unit into a display name for the Heidenhain builders.
        /// </summary>
        public ILocalizer Localizer { get; }


        /// <summary>
        /// Builds the XY out-of-round builder. Fanuc0i18i21i is not listed here, so it throws even
        /// though the XZ methods accept it. The as-cast yields null rather than an exception when
        /// the built class does not implement IIsoBuilderXY&lt;T&gt; for the requested T.
        /// </summary>
        public IIsoBuilderXY<T> CreateOutOfRoundIsoBuilder<T>(ControlUnitType controlUnit, int numberOfDigits, bool unitInch)
        {
            switch (controlUnit)
            {
                case ControlUnitType.HeidenhainGRINDplusIT_1000:
                case ControlUnitType.HeidenhainGRINDplus_H640_1:
                case ControlUnitType.HeidenhainGRINDplus_H640_17:
                    return new IsoBuilderHeidenhainOutOfRound(PostProcessorHelper.ControlUnitToString(controlUnit, Localizer),
                                                              unitInch,
                                                              ValueConverterFactory.CreateHeidenhainConverter(numberOfDigits, unitInch))
                           as IIsoBuilderXY<T>;

                case ControlUnitType.Fanuc31i_300:
                case ControlUnitType.Fanuc31i_400:
                case ControlUnitType.Fanuc31i_600:
                    // This branch bypasses ValueConverterFactory and builds standard settings from
                    // the fixed value 10, so numberOfDigits has no effect here; only unitInch is
                    // passed through.
                    ValueConverter fanucValueConverter = new ValueConverter(ValueConverterSettingsFactory.CreateStandardValueConverterSettings(10, unitInch));
                    return new IsoBuilderFanucOutOfRound(unitInch,
                                                         fanucValueConverter)
                           as IIsoBuilderXY<T>;

                // Reached for any control unit not listed above, including Fanuc0i18i21i.
                default:
                    throw new NotImplementedException();
            }
        }

        public IIsoBuilderXZ<T> CreateWorkpieceProfileLoopIsoBuilder<T>(ControlUnitType controlUnit, int numberOfDigits, bool unitInch)
        {
            // Created before the switch, so this call runs, and any failure in it surfaces, even
            // for a control unit that then throws NotImplementedException.
            SpecialProgramValueConverter specialProgramValueConverter = SpecialProgramValueConverterFactory.CreateSpecialProgramValueConverter(unitInch, controlUnit);

            switch (controlUnit)
            {
                case ControlUnitType.HeidenhainGRINDplusIT_1000:
                case ControlUnitType.HeidenhainGRINDplus_H640_1:
                case ControlUnitType.HeidenhainGRINDplus_H640_17:
                    // Heidenhain builders take the localized control-unit name, the digit-sized
                    // Heidenhain converter and the shared special-program converter.
                    return new IsoBuilderHeidenhainWorkpieceProfileLoop(PostProcessorHelper.ControlUnitToString(controlUnit, Localizer),
                                                                        unitInch,
                                                                        ValueConverterFactory.CreateHeidenhainConverter(numberOfDigits, unitInch),
                                                                        specialProgramValueConverter)
                           as IIsoBuilderXZ<T>;

                case ControlUnitType.Fanuc31i_300:
                case ControlUnitType.Fanuc31i_400:
                case ControlUnitType.Fanuc0i18i21i:
                case ControlUnitType.Fanuc31i_600:
                    // The Fanuc converter is picked from controlUnit and unitInch; numberOfDigits
                    // is ignored for every Fanuc case.
                    return new IsoBuilderFanucWorkpieceProfile(unitInch,
                                                               ValueConverterFactory.CreateFanucConverter(controlUnit, unitInch),
                                                               specialProgramValueConverter)
                           as IIsoBuilderXZ<T>;

                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Uses the same case lists as the loop builder. Only the Heidenhain class differs; Fanuc
        /// units get the same IsoBuilderFanucWorkpieceProfile as in the loop method.
        /// </summary>
        public IIsoBuilderXZ<T> CreateWorkpieceProfileEquidistantIsoBuilder<T>(ControlUnitType controlUnit, int numberOfDigits, bool unitInch)
        {
            SpecialProgramValueConverter specialProgramValueConverter = SpecialProgramValueConverterFactory.CreateSpecialProgramValueConverter(unitInch, controlUnit);

            switch (controlUnit)
            {
                case ControlUnitType.HeidenhainGRINDplusIT_1000:
                case ControlUnitType.HeidenhainGRINDplus_H640_1:
                case ControlUnitType.HeidenhainGRINDplus_H640_17:
                    return new IsoBuilderHeidenhainWorkpieceProfileEquidistant(PostProcessorHelper.ControlUnitToString(controlUnit, Localizer),
                                                                               unitInch,
                                                                               ValueConverterFactory.CreateHeidenhainConverter(numberOfDigits, unitInch),
                                                                               specialProgramValueConverter)
                           as IIsoBuilderXZ<T>;

                case ControlUnitType.Fanuc31i_300:
                case ControlUnitType.Fanuc31i_400:
                case ControlUnitType.Fanuc0i18i21i:
                case ControlUnitType.Fanuc31i_600:
                    // Same construction as in the loop method, so both profile kinds give
                    // identical Fanuc builders.
                    return new IsoBuilderFanucWorkpieceProfile(unitInch,
                                                               ValueConverterFactory.CreateFanucConverter(controlUnit, unitInch),
                                                               specialProgramValueConverter)
                           as IIsoBuilderXZ<T>;

                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Unlike the other methods, the Heidenhain group splits here: IT_1000 gets its own
        /// profile-wheel class, and the two H640 variants share another.
        /// </summary>
        public IIsoBuilderXZ<T> CreateProfileWheelIsoBuilder<T>(ControlUnitType controlUnit, int numberOfDigits, bool unitInch)
        {
            SpecialProgramValueConverter specialProgramValueConverter = SpecialProgramValueConverterFactory.CreateSpecialProgramValueConverter(unitInch, controlUnit);

            switch (controlUnit)
            {
                case ControlUnitType.HeidenhainGRINDplusIT_1000:
                    return new IsoBuilderHeidenhainGrindPlusITProfileWheel(PostProcessorHelper.ControlUnitToString(controlUnit, Localizer),
                                                                           unitInch,
                                                                           ValueConverterFactory.CreateHeidenhainConverter(numberOfDigits, unitInch),
                                                                           specialProgramValueConverter)
                           as IIsoBuilderXZ<T>;

                case ControlUnitType.HeidenhainGRINDplus_H640_1:
                case ControlUnitType.HeidenhainGRINDplus_H640_17:
                    return new IsoBuilderHeidenhainGrindPlus640ProfileWheel(PostProcessorHelper.ControlUnitToString(controlUnit, Localizer),
                                                                            unitInch,
                                                                            ValueConverterFactory.CreateHeidenhainConverter(numberOfDigits, unitInch),
                                                                            specialProgramValueConverter)
                           as IIsoBuilderXZ<T>;

                case ControlUnitType.Fanuc31i_300:
                case ControlUnitType.Fanuc31i_400:
                case ControlUnitType.Fanuc0i18i21i:
                case ControlUnitType.Fanuc31i_600:
                    // All four Fanuc units, including Fanuc0i18i21i, share one profile-wheel
                    // class; they differ only through the converter chosen from controlUnit.
                    return new IsoBuilderFanucProfileWheel(unitInch,
                                                           ValueConverterFactory.CreateFanucConverter(controlUnit, unitInch),
                                                           specialProgramValueConverter)
                           as IIsoBuilderXZ<T>;

                // Any control unit not listed in the three groups above ends here.
                default:
                    throw new NotImplementedException();
            }
        }
    }
}
