/*
 * Extends Fanuc31i400ProfileWheel with no overrides, so its generated code follows the same
 * inherited chain down to FanucProfileWheel; the constructor only forwards curves, settings, ISO
 * builder and dresser helper to the base.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Classes.Iso.Fanuc;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.ProfileWheel.ContourParallel.SingleDresser
{
    public class Fanuc31i600ProfileWheel : Fanuc31i400ProfileWheel
    {
        public Fanuc31i600ProfileWheel(List<INumericalControlCurve> curves, ProgramSettingsProfileWheel programSettings,
                                       IsoBuilderFanucProfileWheel isoBuilder, IDresserHelper<IIsoBuilderFanucXZ> dresserHelper) : base(
            curves, programSettings, isoBuilder, dresserHelper)
        {
        }
    }
}
