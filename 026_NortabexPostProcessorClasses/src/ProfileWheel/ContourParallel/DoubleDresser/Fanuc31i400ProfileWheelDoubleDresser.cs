/*
 * Fanuc 31i-400 variant that adds nothing to the 31i-300 double-dresser program; its primary
 * constructor forwards every argument unchanged, so both share one code path.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.ProfileWheel.ContourParallel.DoubleDresser;

public class Fanuc31i400ProfileWheelDoubleDresser(List<INumericalControlCurve> curves,
    ProgramSettingsProfileWheelDoubleDresser programSettings, Iso.Fanuc.IsoBuilderFanucProfileWheel isoBuilder,
    IDoubleDresserHelper<IIsoBuilderFanucXZ> doubleDresserHelper)
    : Fanuc31i300ProfileWheelDoubleDresser(curves, programSettings, isoBuilder, doubleDresserHelper);
