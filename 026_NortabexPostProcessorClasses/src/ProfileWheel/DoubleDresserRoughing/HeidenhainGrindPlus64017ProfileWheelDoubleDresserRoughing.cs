/*
 * Variant 64017 of the double-dresser roughing generator. Slave-curve translation and program
 * generation all come from the base class.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.ProfileWheel.DoubleDresserRoughing
{
    public class HeidenhainGrindPlus64017ProfileWheelDoubleDresserRoughing :
        HeidenhainGrindPlusProfileWheelDoubleDresserRoughing
    {
        /// <summary>
        /// Passes curves, settings, builder and helper unchanged to the base constructor, adding no
        /// state of its own.
        /// </summary>
        public HeidenhainGrindPlus64017ProfileWheelDoubleDresserRoughing(List<INumericalControlCurve> curves,
            ProgramSettingsProfileWheelRoughingDoubleDresser programSettings,
            IIsoBuilderHeidenhainXZ isoBuilder, IDoubleDresserHelper<IIsoBuilderHeidenhainXZ> doubleDresserHelper)
            :
                base(curves, programSettings, isoBuilder, doubleDresserHelper)
        {
        }
    }
}
