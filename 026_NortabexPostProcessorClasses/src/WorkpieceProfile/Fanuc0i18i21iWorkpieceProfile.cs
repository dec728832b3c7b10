/*
 * Reuses the inherited program generator unchanged. The constructor only forwards curves, settings
 * and builder, so the output matches its base class.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Classes.Iso.Fanuc;
using Nortabex.PostProcessor.Classes.ProgramSettings;

namespace Nortabex.PostProcessor.Classes.WorkpieceProfile
{
    public class Fanuc0i18i21iWorkpieceProfile : Fanuc31i300WorkpieceProfile
    {
        public Fanuc0i18i21iWorkpieceProfile(List<INumericalControlCurve> curves, ProgramSettingsWorkpieceProfile programSettings, IsoBuilderFanucWorkpieceProfile isoBuilder)
            : base(curves, programSettings, isoBuilder)
        {
        }
    }
}
