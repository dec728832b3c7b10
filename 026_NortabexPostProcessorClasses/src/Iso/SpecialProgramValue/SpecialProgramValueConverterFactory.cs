/*
 * Builds a SpecialProgramValueConverter set up for one control unit's NC dialect by combining a
 * minimized number converter for the inch or metric setting, the control's NC constant dictionary
 * and its bracket styles. Every call returns a new converter, while the injected optimizer is
 * shared by all of them.
 */
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.PostProcessor.Classes.Brackets;
using Nortabex.PostProcessor.Classes.Iso.Heidenhain;

namespace Nortabex.PostProcessor.Classes.Iso.SpecialProgramValue
{
    public class SpecialProgramValueConverterFactory
    {
        public SpecialProgramValueConverterFactory(
            Converter.ValueConverterFactory valueConverterFactory,
            NcConstantDictionaryFactory ncConstantDictionaryFactory,
            SpecialProgramValueOptimizer specialProgramValueOptimizer)
        {
            ValueConverterFactory = valueConverterFactory;
            NcConstantDictionaryFactory = ncConstantDictionaryFactory;
            SpecialProgramValueOptimizer = specialProgramValueOptimizer;
        }

        public Converter.ValueConverterFactory ValueConverterFactory { get; }

        public NcConstantDictionaryFactory NcConstantDictionaryFactory { get; }

        private SpecialProgramValueOptimizer SpecialProgramValueOptimizer { get; }

        public SpecialProgramValueConverter CreateSpecialProgramValueConverter(bool inchProgram, ControlUnitType controlUnit)
        {
            switch (controlUnit)
            {
                // The three Heidenhain GRINDplus units share one setup: round brackets group
                // sub-expressions and NoBrackets is used for negatives, so GetSpecialValueString
                // skips its outer-bracket trim for them.
                case ControlUnitType.HeidenhainGRINDplusIT_1000:
                case ControlUnitType.HeidenhainGRINDplus_H640_1:
                case ControlUnitType.HeidenhainGRINDplus_H640_17:
                    return new SpecialProgramValueConverter(
                        ValueConverterFactory.CreateMinimizedHeidenhainConverter(16, unitInch: inchProgram),
                        NcConstantDictionaryFactory.NcConstantDictionaryHeidenhain(),
                        new RoundBrackets(),
                        new NoBrackets(),
                        SpecialProgramValueOptimizer);
                // The Fanuc 31i units use square brackets both for grouping and for negative
                // values, and the number converter is created for the specific control unit passed
                // in.
                case ControlUnitType.Fanuc31i_300:
                case ControlUnitType.Fanuc31i_400:
                case ControlUnitType.Fanuc31i_600:
                    return new SpecialProgramValueConverter(
                        ValueConverterFactory.CreateMinimizedFanucConverter(controlUnit, unitInch: inchProgram),
                        NcConstantDictionaryFactory.NcConstantDictionaryFanuc31i(),
                        new SquareBrackets(),
                        new SquareBrackets(),
                        SpecialProgramValueOptimizer);
                // Same bracket setup as the 31i units; only the NC constant dictionary differs, so
                // machine values are named differently.
                case ControlUnitType.Fanuc0i18i21i:
                    return new SpecialProgramValueConverter(
                        ValueConverterFactory.CreateMinimizedFanucConverter(controlUnit, unitInch: inchProgram),
                        NcConstantDictionaryFactory.NcConstantDictionaryFanuc0i18i21i(),
                        new SquareBrackets(),
                        new SquareBrackets(),
                        SpecialProgramValueOptimizer);
                // Any control unit not listed above throws NotImplementedException, so supporting
                // another control needs a new case here.
                default:
                    throw new System.NotImplementedException();
            }
        }
    }
}
