/*
 * Ties the double-dresser profile wheel generator to the IT XZ ISO builder. All program generation
 * is inherited unchanged from the base class.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Classes.Iso.Heidenhain;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.ProfileWheel.DoubleDresser
{
    public class HeidenhainGrindPlusIT1000ProfileWheelDoubleDresser : HeidenhainGrindPlusProfileWheelDoubleDresser
    {
        /// <summary>
        /// Narrows the builder parameter to the IT XZ builder type and passes every argument
        /// straight to the base constructor.
        /// </summary>
        public HeidenhainGrindPlusIT1000ProfileWheelDoubleDresser(List<INumericalControlCurve> curves,
            ProgramSettingsProfileWheelDoubleDresser programSettings,
            IsoBuilderHeidenhainGrindPlusITXZ isoBuilder, IDresserHelper<IIsoBuilderHeidenhainXZ> dresserHelper) :
            base(
                curves, programSettings, isoBuilder, dresserHelper)
        {
        }
    }
}
