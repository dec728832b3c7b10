/*
 * The 31i level of the double-dresser roughing generator. It adds nothing to the inherited program
 * generation.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Classes.ProfileWheel.Helper;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.ProfileWheel.DoubleDresserRoughing
{
    public class Fanuc31iProfileWheelDoubleDresserRoughing : FanucProfileWheelDoubleDresserRoughing
    {
        /// <summary>
        /// Passes every argument unchanged to the base constructor. The 300 and 400 variant classes
        /// build on this class.
        /// </summary>
        public Fanuc31iProfileWheelDoubleDresserRoughing(List<INumericalControlCurve> curves,
            ProgramSettingsProfileWheelRoughingDoubleDresser programSettings,
            IIsoBuilderFanucXZ isoBuilder, IDoubleDresserHelper<IIsoBuilderFanucXZ> doubleDresserHelper) :
            base(curves, programSettings, isoBuilder, doubleDresserHelper)
        {
        }
    }
}
