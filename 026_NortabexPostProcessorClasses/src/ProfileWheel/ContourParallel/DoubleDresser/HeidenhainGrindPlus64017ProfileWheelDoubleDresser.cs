/*
 * Double-dresser variant that reuses HeidenhainGrindPlus6401ProfileWheelDoubleDresser unchanged;
 * it takes its helper as an IDoubleDresserHelper and passes it to a base constructor typed for
 * IDresserHelper.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Classes.ProgramSettings;

namespace Nortabex.PostProcessor.Classes.ProfileWheel.ContourParallel.DoubleDresser;

public class HeidenhainGrindPlus64017ProfileWheelDoubleDresser : HeidenhainGrindPlus6401ProfileWheelDoubleDresser
{
    public HeidenhainGrindPlus64017ProfileWheelDoubleDresser(List<INumericalControlCurve> curves,
        ProgramSettingsProfileWheelDoubleDresser programSettings,
        Iso.Heidenhain.IsoBuilderHeidenhainGrindPlus640ProfileWheel isoBuilder,
        Interfaces.IDoubleDresserHelper<Interfaces.IIsoBuilderHeidenhainXZ> dresserHelper)
        : base(curves, programSettings, isoBuilder, dresserHelper)
    {
    }
}
