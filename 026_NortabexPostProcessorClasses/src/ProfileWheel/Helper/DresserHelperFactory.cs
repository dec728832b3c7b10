/*
 * Maps a control unit type to the matching dresser helper, with one overload per builder family
 * selected by the builder's generic type. Heidenhain GRINDplus units get Heidenhain helpers. The
 * Fanuc 31i units and the Fanuc 0i/18i/21i unit each get their own Fanuc helper. The
 * double-dresser methods first build the single-dresser helper for the same unit and then wrap it.
 * Any unit outside these lists yields null, so callers must check the result.
 */
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.ProfileWheel.Helper
{
    public static class DresserHelperFactory
    {
        /// <summary>
        /// The overload is chosen at compile time by the builder's type argument. A Fanuc unit
        /// passed with a Heidenhain builder therefore lands here and returns null.
        /// </summary>
        public static IDresserHelper<IIsoBuilderHeidenhainXZ> CreateDresserHelper(ControlUnitType controlUnit, ProgramSettingsProfileWheelBase programSettings, IIsoBuilderXZ<IIsoBuilderHeidenhainXZ> isoBuilder)
        {
            switch (controlUnit)
            {
                case ControlUnitType.HeidenhainGRINDplusIT_1000:
                case ControlUnitType.HeidenhainGRINDplus_H640_1:
                case ControlUnitType.HeidenhainGRINDplus_H640_17:
                    return new DresserHelperHeidenhain(programSettings, isoBuilder);
                default:
                    return null;
            }

        }

        /// <summary>
        /// The three 31i variants share one helper, while the 0i/18i/21i unit gets a separate
        /// class.
        /// </summary>
        public static IDresserHelper<IIsoBuilderFanucXZ> CreateDresserHelper(ControlUnitType controlUnit, ProgramSettingsProfileWheelBase programSettings, IIsoBuilderXZ<IIsoBuilderFanucXZ> isoBuilder)
        {
            switch (controlUnit)
            {
                case ControlUnitType.Fanuc31i_300:
                case ControlUnitType.Fanuc31i_400:
                case ControlUnitType.Fanuc31i_600:
                    return new DresserHelperFanuc31i(programSettings, isoBuilder);
                case ControlUnitType.Fanuc0i18i21i:
                    return new DresserHelperFanuc0i18i21i(programSettings, isoBuilder);
            }

            return null;
        }

        public static IDoubleDresserHelper<IIsoBuilderHeidenhainXZ> CreateDoubleDresserHelper(ControlUnitType controlUnit,
            ProgramSettingsProfileWheelBase programSettings, IIsoBuilderXZ<IIsoBuilderHeidenhainXZ> isoBuilder)
        {
            // The single helper is built before the switch. For an unmatched unit it is null, and
            // the switch then also returns null.
            var dresserHelper = CreateDresserHelper(controlUnit, programSettings, isoBuilder);

            switch (controlUnit)
            {
                case ControlUnitType.HeidenhainGRINDplusIT_1000:
                case ControlUnitType.HeidenhainGRINDplus_H640_1:
                case ControlUnitType.HeidenhainGRINDplus_H640_17:
                    // The wrapper receives the Heidenhain single helper for the same unit, so it
                    // shares that helper's settings and builder.
                    return new DoubleDresserHelperHeidenhain(dresserHelper);
                default:
                    return null;
            }
        }

        public static IDoubleDresserHelper<IIsoBuilderFanucXZ> CreateDoubleDresserHelper(ControlUnitType controlUnit,
            ProgramSettingsProfileWheelBase programSettings, IIsoBuilderXZ<IIsoBuilderFanucXZ> isoBuilder)
        {
            // The Fanuc path follows the same order: build the single helper first, then pick the
            // matching wrapper for the same unit.
            var dresserHelper = CreateDresserHelper(controlUnit, programSettings, isoBuilder);

            switch (controlUnit)
            {
                case ControlUnitType.Fanuc31i_300:
                case ControlUnitType.Fanuc31i_400:
                case ControlUnitType.Fanuc31i_600:
                    // Each Fanuc wrapper gets the single helper built for the identical unit, so
                    // the two model lines never mix.
                    return new DoubleDresserHelperFanuc31i(dresserHelper);
                case ControlUnitType.Fanuc0i18i21i:
                    return new DoubleDresserHelperFanuc0i18i21i(dresserHelper);
            }

            return null;
        }
    }
}
