/*
 * Public entry point for the Heidenhain GrindPlus double-dresser program built with the GrindPlus
 * 640 profile-wheel ISO builder; the base constructor is protected, so this class makes that
 * program constructible and adds no behaviour of its own.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;
using Nortabex.ProgramGeneration.Tools;

namespace Nortabex.PostProcessor.Classes.ProfileWheel.ContourParallel.DoubleDresser;

public class HeidenhainGrindPlus6401ProfileWheelDoubleDresser : HeidenhainGrindPlusProfileWheelDoubleDresser
{
    public HeidenhainGrindPlus6401ProfileWheelDoubleDresser(List<INumericalControlCurve> curves,
        ProgramSettingsProfileWheelDoubleDresser programSettings,
        Iso.Heidenhain.IsoBuilderHeidenhainGrindPlus640ProfileWheel isoBuilder,
        IDresserHelper<IIsoBuilderHeidenhainXZ> dresserHelper)
        : base(curves, programSettings, isoBuilder, dresserHelper)
    {
    }
}
