/*
 * Builds output with an X scale factor of 2 and a Z factor of 1, so an X value of 12.5 is
 * formatted as 25 while Z values pass through unscaled.
 */
using Nortabex.PostProcessor.Classes.Iso.SpecialProgramValue;
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.Iso.Heidenhain
{
    public class IsoBuilderHeidenhainWorkpieceProfileEquidistant : IsoBuilderHeidenhainXZ
    {
        public IsoBuilderHeidenhainWorkpieceProfileEquidistant(string controlUnitString, bool unitInch,
            IValueConverter converter, SpecialProgramValueConverter specialProgramValueConverter)
            : base(controlUnitString, unitInch, 2, 1, converter, specialProgramValueConverter)
        {
        }
    }
}
