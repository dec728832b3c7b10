/*
 * Adds nothing to its base. The constructor forwards curves, settings and builder, so the
 * inherited generator produces this program unchanged.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Classes.Iso.Fanuc;
using Nortabex.PostProcessor.Classes.ProgramSettings;

namespace Nortabex.PostProcessor.Classes.WorkpieceProfile
{
    public class Fanuc31i400WorkpieceProfile : Fanuc31i300WorkpieceProfile
    {
        public Fanuc31i400WorkpieceProfile(List<INumericalControlCurve> curves, ProgramSettingsWorkpieceProfile programSettings, IsoBuilderFanucWorkpieceProfile isoBuilder)
            : base(curves, programSettings, isoBuilder)
        {
        }
    }
}
