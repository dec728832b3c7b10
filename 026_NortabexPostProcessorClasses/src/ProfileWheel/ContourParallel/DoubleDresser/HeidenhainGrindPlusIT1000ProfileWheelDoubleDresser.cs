/*
 * Constructible double-dresser variant of the Heidenhain GrindPlus program bound to the ITXZ ISO
 * builder; it forwards every argument to the protected base constructor and overrides nothing.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.ProfileWheel.ContourParallel.DoubleDresser;

    public class HeidenhainGrindPlusIT1000ProfileWheelDoubleDresser(List<INumericalControlCurve> curves,
    ProgramSettingsProfileWheelDoubleDresser programSettings, Iso.Heidenhain.IsoBuilderHeidenhainGrindPlusITXZ isoBuilder,
    IDresserHelper<IIsoBuilderHeidenhainXZ> dresserHelper)
    : HeidenhainGrindPlusProfileWheelDoubleDresser(curves, programSettings, isoBuilder, dresserHelper);
