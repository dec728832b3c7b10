/*
 * A concrete generator that narrows the builder to IsoBuilderHeidenhainGrindPlus640ProfileWheel
 * and passes all constructor arguments to HeidenhainGrindPlusProfileWheel, which supplies
 * CreateNcProgram and every step.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Classes.Iso.Heidenhain;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.ProfileWheel.ContourParallel.SingleDresser
{
    public class HeidenhainGrindPlus6401ProfileWheel : HeidenhainGrindPlusProfileWheel
    {
        public HeidenhainGrindPlus6401ProfileWheel(List<INumericalControlCurve> curves, ProgramSettingsProfileWheel programSettings, IsoBuilderHeidenhainGrindPlus640ProfileWheel isoBuilder, IDresserHelper<IIsoBuilderHeidenhainXZ> dresserHelper) : base(curves, programSettings, isoBuilder, dresserHelper)
        {
        }
    }
}
