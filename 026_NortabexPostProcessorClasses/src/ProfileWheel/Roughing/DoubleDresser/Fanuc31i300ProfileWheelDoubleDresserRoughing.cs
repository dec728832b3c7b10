/*
 * Fanuc 31i 300 variant with no behaviour of its own; the constructor only reorders its arguments
 * (curves first) for the 31i base, which passes them on to the shared Fanuc double-dresser
 * roughing flow.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;
namespace Nortabex.PostProcessor.Classes.ProfileWheel.Roughing.DoubleDresser
{
    public class Fanuc31i300ProfileWheelDoubleDresserRoughing : Fanuc31iProfileWheelDoubleDresserRoughing
    {
        public Fanuc31i300ProfileWheelDoubleDresserRoughing(
            ProgramSettingsProfileWheelRoughingDoubleDresser programSettings, IIsoBuilderFanucXZ isoBuilder,
            List<INumericalControlCurve> curves, IDoubleDresserHelper<IIsoBuilderFanucXZ> doubleDresserHelper)
            : base(curves, programSettings, isoBuilder, doubleDresserHelper)
        {
        }
    }
}
