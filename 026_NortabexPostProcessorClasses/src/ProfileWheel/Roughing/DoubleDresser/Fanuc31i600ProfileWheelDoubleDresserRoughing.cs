/*
 * Fanuc 31i 600 double-dresser roughing generator that adds no behaviour; its constructor hands
 * the curves, settings, builder and helper, reordered with the curves first, to the 31i base, and
 * all output comes from the shared Fanuc flow.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;
namespace Nortabex.PostProcessor.Classes.ProfileWheel.Roughing.DoubleDresser
{
    /// <summary>
    ///     Implementierung des Generators für das Doppelabricht-Abrichtprogramm.
    /// </summary>
    public class Fanuc31i600ProfileWheelDoubleDresserRoughing : Fanuc31iProfileWheelDoubleDresserRoughing
    {
        public Fanuc31i600ProfileWheelDoubleDresserRoughing(
            ProgramSettingsProfileWheelRoughingDoubleDresser programSettings, IIsoBuilderFanucXZ isoBuilder,
            List<INumericalControlCurve> curves, IDoubleDresserHelper<IIsoBuilderFanucXZ> doubleDresserHelper)
            : base(curves, programSettings, isoBuilder, doubleDresserHelper)
        {
        }
    }
}
