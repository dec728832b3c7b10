/*
 * Variant 300 of the 31i double-dresser roughing generator. It adds no behaviour of its own.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.ProfileWheel.DoubleDresserRoughing
{
    public class Fanuc31i300ProfileWheelDoubleDresserRoughing : Fanuc31iProfileWheelDoubleDresserRoughing
    {
        /// <summary>
        /// Takes settings first and curves third, then passes them to the base in its curves-first
        /// order.
        /// </summary>
        public Fanuc31i300ProfileWheelDoubleDresserRoughing(ProgramSettingsProfileWheelRoughingDoubleDresser programSettings,
            IIsoBuilderFanucXZ isoBuilder, List<INumericalControlCurve> curves, IDoubleDresserHelper<IIsoBuilderFanucXZ> doubleDresserHelper) :
                    base(curves, programSettings, isoBuilder, doubleDresserHelper)
        {
        }
    }
}
