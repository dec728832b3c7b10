/*
 * Fanuc 31i-300 variant that adds no behaviour of its own. Its whole program comes from
 * FanucProfileWheelRoughing, and it takes the interface type IIsoBuilderFanucXZ as its builder.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Classes.Iso.Fanuc;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.ProfileWheel.Roughing.SingleDresser
{
  public class Fanuc31i300ProfileWheelRoughing : FanucProfileWheelRoughing
  {
    public Fanuc31i300ProfileWheelRoughing(List<INumericalControlCurve> curves,
      ProgramSettingsProfileWheelRoughing programSettings, IIsoBuilderFanucXZ isoBuilder,
      IDresserHelper<IIsoBuilderFanucXZ> dresserHelper) : base(curves, programSettings, isoBuilder, dresserHelper)
    {
    }
  }
}
