using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;
namespace Nortabex.PostProcessor.Classes.ProfileWheel.Roughing.DoubleDresser
{
    /// <summary>
    /// GrindPlus IT variant. It adds nothing to the shared Heidenhain behaviour.
    /// </summary>
    public class HeidenhainGrindPlusIT1000ProfileWheelDoubleDresserRoughing :
        HeidenhainGrindPlusProfileWheelDoubleDresserRoughing
    {
        public HeidenhainGrindPlusIT1000ProfileWheelDoubleDresserRoughing(
            List<INumericalControlCurve> curves,
            ProgramSettingsProfileWheelRoughingDoubleDresser programSettings, IIsoBuilderHeidenhainXZ isoBuilder,
            IDoubleDresserHelper<IIsoBuilderHeidenhainXZ> doubleDresserHelper) : base(curves, programSettings,
            isoBuilder, doubleDresserHelper)
        {
        }
    }
}
