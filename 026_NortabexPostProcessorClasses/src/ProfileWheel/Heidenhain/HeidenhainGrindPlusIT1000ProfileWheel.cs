/*
 * A concrete generator that takes an IsoBuilderHeidenhainGrindPlusITXZ builder and forwards it
 * with the curves, settings and dresser helper to HeidenhainGrindPlusProfileWheel; any difference
 * in output comes from the builder passed in.
 */
#region using

using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Classes.Iso.Heidenhain;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;

#endregion

namespace Nortabex.PostProcessor.Classes.ProfileWheel.ContourParallel.SingleDresser
{
    public class HeidenhainGrindPlusIT1000ProfileWheel : HeidenhainGrindPlusProfileWheel
    {
        public HeidenhainGrindPlusIT1000ProfileWheel(List<INumericalControlCurve> curves, ProgramSettingsProfileWheel programSettings, IsoBuilderHeidenhainGrindPlusITXZ isoBuilder, IDresserHelper<IIsoBuilderHeidenhainXZ> dresserHelper) : base(curves, programSettings, isoBuilder, dresserHelper)
        {
        }
    }
}
