/*
 * Adds nothing to its base. The constructor forwards curves, settings and builder, so the
 * inherited generator produces this program unchanged.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Classes.Iso.Heidenhain;
using Nortabex.PostProcessor.Classes.ProgramSettings;

namespace Nortabex.PostProcessor.Classes.WorkpieceProfile
{
    public class HeidenhainGrindPlus64017WorkpieceProfile : HeidenhainGrindPlus6401WorkpieceProfile
    {
        public HeidenhainGrindPlus64017WorkpieceProfile(List<INumericalControlCurve> curves, ProgramSettingsWorkpieceProfile programSettings, IsoBuilderHeidenhainXZ isoBuilder)
            : base(curves, programSettings, isoBuilder)
        {
        }
    }
}
