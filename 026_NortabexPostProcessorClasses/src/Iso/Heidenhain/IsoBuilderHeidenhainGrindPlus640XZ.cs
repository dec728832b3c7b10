/*
 * Passes every constructor argument unchanged to IsoBuilderHeidenhainXZ and adds no members, so it
 * emits exactly what that builder emits for the same X and Z factors.
 */
using Nortabex.PostProcessor.Classes.Iso.SpecialProgramValue;
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.Iso.Heidenhain
{
    public class IsoBuilderHeidenhainGrindPlus640XZ : IsoBuilderHeidenhainXZ
    {
        public IsoBuilderHeidenhainGrindPlus640XZ(string controlUnitString, bool unitInch, double xFactor,
            double zFactor,
            IValueConverter converter, SpecialProgramValueConverter specialProgramValueConverter) : base(
            controlUnitString, unitInch, xFactor, zFactor, converter, specialProgramValueConverter)
        {
        }
    }
}
