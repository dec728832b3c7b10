/*
 * Inherits Fanuc31i300ProfileWheel without change. Its constructor only forwards its four
 * arguments, so it produces the same text as FanucProfileWheel, with a head that has no G268
 * block.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Classes.Iso.Fanuc;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.ProfileWheel
{
    public class Fanuc31i400ProfileWheel : Fanuc31i300ProfileWheel
    {
        public Fanuc31i400ProfileWheel(List<INumericalControlCurve> curves,
                                       ProgramSettingsProfileWheel programSettings,
                                       IsoBuilderFanucProfileWheel isoBuilder,
                                       IDresserHelper<IIsoBuilderFanucXZ> dresserHelper)
            : base(curves, programSettings, isoBuilder, dresserHelper)
        {
        }
    }
}
