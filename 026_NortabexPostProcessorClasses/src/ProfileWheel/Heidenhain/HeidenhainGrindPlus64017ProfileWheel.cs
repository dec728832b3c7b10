/*
 * Adds no behaviour of its own: the constructor hands the curves, the wheel settings, an
 * IsoBuilderHeidenhainGrindPlus640ProfileWheel builder and the dresser helper unchanged to
 * HeidenhainGrindPlus6401ProfileWheel, so generation is exactly that of its base classes.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Classes.Iso.Heidenhain;
using Nortabex.PostProcessor.Classes.ProfileWheel.ContourParallel.SingleDresser;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.ProfileWheel.ContourParallel.SingleDresser
{
    public class HeidenhainGrindPlus64017ProfileWheel : HeidenhainGrindPlus6401ProfileWheel
    {
        public HeidenhainGrindPlus64017ProfileWheel(List<INumericalControlCurve> curves, ProgramSettingsProfileWheel programSettings, IsoBuilderHeidenhainGrindPlus640ProfileWheel isoBuilder, IDresserHelper<IIsoBuilderHeidenhainXZ> dresserHelper) : base(curves, programSettings, isoBuilder, dresserHelper)
        {
        }
    }
}
