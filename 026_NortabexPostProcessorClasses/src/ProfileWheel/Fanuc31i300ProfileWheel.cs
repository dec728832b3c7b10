/*
 * Fanuc profile-wheel generator with no behaviour of its own. The constructor passes curves,
 * settings, builder and dresser helper straight to FanucProfileWheel, so all output comes from the
 * inherited CreateNcProgram path.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Classes.Iso.Fanuc;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.ProfileWheel
{
    public class Fanuc31i300ProfileWheel : FanucProfileWheel
    {
        public Fanuc31i300ProfileWheel(List<INumericalControlCurve> curves,
            ProgramSettingsProfileWheel programSettings,
            IsoBuilderFanucProfileWheel isoBuilder,
            IDresserHelper<IIsoBuilderFanucXZ> dresserHelper)
            : base(curves, programSettings, isoBuilder, dresserHelper)
        {
        }
    }
}
