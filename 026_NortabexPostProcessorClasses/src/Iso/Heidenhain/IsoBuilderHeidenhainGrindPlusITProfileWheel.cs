/*
 * Builds output with the X and Z scale factors both fixed at 1, so coordinates are written
 * unscaled; all behaviour comes from IsoBuilderHeidenhainGrindPlusITXZ.
 */
using Nortabex.PostProcessor.Classes.Iso.SpecialProgramValue;
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.Iso.Heidenhain
{
    public class IsoBuilderHeidenhainGrindPlusITProfileWheel : IsoBuilderHeidenhainGrindPlusITXZ
    {
        public IsoBuilderHeidenhainGrindPlusITProfileWheel(string controlUnitString, bool unitInch,
            IValueConverter converter, SpecialProgramValueConverter specialProgramValueConverter) : base(
            controlUnitString, unitInch, 1, 1, converter, specialProgramValueConverter)
        {
        }
    }
}
