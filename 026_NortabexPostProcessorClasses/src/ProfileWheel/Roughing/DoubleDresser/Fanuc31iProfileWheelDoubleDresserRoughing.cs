/*
 * Fanuc 31i double-dresser roughing with no steps of its own: every part of the output comes from
 * FanucProfileWheelDoubleDresserRoughing, and the 31i 300, 400 and 600 classes derive from it only
 * to be constructed.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;
namespace Nortabex.PostProcessor.Classes.ProfileWheel.Roughing.DoubleDresser
{
    public class Fanuc31iProfileWheelDoubleDresserRoughing : FanucProfileWheelDoubleDresserRoughing
    {
        public Fanuc31iProfileWheelDoubleDresserRoughing(
            List<INumericalControlCurve> curves, ProgramSettingsProfileWheelRoughingDoubleDresser programSettings,
            IIsoBuilderFanucXZ isoBuilder, IDoubleDresserHelper<IIsoBuilderFanucXZ> doubleDresserHelper) : base(
            curves, programSettings, isoBuilder, doubleDresserHelper)
        {
        }
    }
}
