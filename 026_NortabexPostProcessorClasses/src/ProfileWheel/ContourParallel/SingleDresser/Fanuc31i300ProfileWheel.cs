/*
 * Declares a profile-wheel post-processor type that overrides nothing, so all of its NC output
 * comes from FanucProfileWheel; the constructor passes the curves, settings, ISO builder and
 * dresser helper straight to the base.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Classes.Iso.Fanuc;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.ProfileWheel.ContourParallel.SingleDresser
{
    public class Fanuc31i300ProfileWheel : FanucProfileWheel
    {
        public Fanuc31i300ProfileWheel(List<INumericalControlCurve> curves, ProgramSettingsProfileWheel programSettings,
                                       IsoBuilderFanucProfileWheel isoBuilder, IDresserHelper<IIsoBuilderFanucXZ> dresserHelper) :
            base(curves, programSettings, isoBuilder, dresserHelper)
        {
        }
    }
}
