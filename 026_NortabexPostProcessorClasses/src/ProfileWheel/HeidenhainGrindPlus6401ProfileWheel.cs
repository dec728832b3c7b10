/*
 * Concrete HeidenhainGrindPlusProfileWheel with no behaviour of its own. The constructor narrows
 * the builder to the GrindPlus640 type and the settings to ProgramSettingsProfileWheel, then
 * passes all four arguments up, so generation is entirely the inherited CreateNcProgram.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Classes.Iso.Heidenhain;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.ProfileWheel
{
    public class HeidenhainGrindPlus6401ProfileWheel : HeidenhainGrindPlusProfileWheel
    {
        public HeidenhainGrindPlus6401ProfileWheel(List<INumericalControlCurve> curves,
                                                   ProgramSettingsProfileWheel programSettings,
                                                   IsoBuilderHeidenhainGrindPlus640ProfileWheel isoBuilder,
                                                   IDresserHelper<IIsoBuilderHeidenhainXZ> dresserHelper)
            : base(curves, programSettings, isoBuilder, dresserHelper)
        {
        }
    }
}
