/*
 * Fanuc 31i-600 variant derived from the 31i-400 class with only a constructor. It also requires
 * IsoBuilderFanucProfileWheel and emits exactly the program built by FanucProfileWheelRoughing.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Classes.Iso.Fanuc;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.ProfileWheel.Roughing.SingleDresser
{
  public class Fanuc31i600ProfileWheelRoughing : Fanuc31i400ProfileWheelRoughing
  {
    public Fanuc31i600ProfileWheelRoughing(List<INumericalControlCurve> curves,
      ProgramSettingsProfileWheelRoughing programSettings, IsoBuilderFanucProfileWheel isoBuilder,
      IDresserHelper<IIsoBuilderFanucXZ> dresserHelper) : base(curves, programSettings, isoBuilder, dresserHelper)
    {
    }
  }
}
