/*
 * GrindPlus 6401 variant derived from the IT1000 class with nothing but a constructor. It
 * therefore emits the same program as HeidenhainGrindPlusProfileWheelRoughing.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.ProfileWheel.Roughing.SingleDresser
{
  public class HeidenhainGrindPlus6401ProfileWheelRoughing : HeidenhainGrindPlusIT1000ProfileWheelRoughing
  {
    public HeidenhainGrindPlus6401ProfileWheelRoughing(List<INumericalControlCurve> curves,
      ProgramSettings.ProgramSettingsProfileWheelRoughing programSettings, IIsoBuilderHeidenhainXZ isoBuilder,
      IDresserHelper<IIsoBuilderHeidenhainXZ> dresserHelper) : base(curves, programSettings, isoBuilder, dresserHelper)
    {
    }
  }
}
