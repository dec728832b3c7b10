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
    public class HeidenhainGrindPlus6401WorkpieceProfile : HeidenhainGrindPlusIT1000WorkpieceProfile
    {
        public HeidenhainGrindPlus6401WorkpieceProfile(List<INumericalControlCurve> curves, ProgramSettingsWorkpieceProfile programSettings, IsoBuilderHeidenhainXZ isoBuilder)
            : base(curves, programSettings, isoBuilder)
        {
        }
    }
}
