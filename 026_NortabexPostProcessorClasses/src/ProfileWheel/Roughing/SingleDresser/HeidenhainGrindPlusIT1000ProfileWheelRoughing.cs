/*
 * GrindPlus IT1000 variant whose only member is a constructor. All program output comes from
 * HeidenhainGrindPlusProfileWheelRoughing with the given Heidenhain builder and dresser helper.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.ProfileWheel.Roughing.SingleDresser
{
  public class HeidenhainGrindPlusIT1000ProfileWheelRoughing : HeidenhainGrindPlusProfileWheelRoughing
  {
    public HeidenhainGrindPlusIT1000ProfileWheelRoughing(List<INumericalControlCurve> curves,
      ProgramSettings.ProgramSettingsProfileWheelRoughing programSettings, IIsoBuilderHeidenhainXZ isoBuilder,
      IDresserHelper<IIsoBuilderHeidenhainXZ> dresserHelper) : base(curves, programSettings, isoBuilder, dresserHelper)
    {
    }
  }
}
