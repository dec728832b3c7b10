/*
 * Fanuc 31i-300 double-dresser post processor that makes the abstract Fanuc double-dresser program
 * constructible, forwarding curves, settings, builder and any IDoubleDresserHelper without
 * changing behaviour.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.ProfileWheel.ContourParallel.DoubleDresser;

public class Fanuc31i300ProfileWheelDoubleDresser(List<INumericalControlCurve> curves,
    ProgramSettingsProfileWheelDoubleDresser programSettings, Iso.Fanuc.IsoBuilderFanucProfileWheel isoBuilder,
    IDoubleDresserHelper<IIsoBuilderFanucXZ> doubleDresserHelper)
    : FanucProfileWheelDoubleDresser(curves, programSettings, isoBuilder, doubleDresserHelper);
