/*
 * GrindPlus 640 variant derived from the 6401 class with only a constructor. Its program is
 * produced entirely by HeidenhainGrindPlusProfileWheelRoughing through the class chain above it.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.ProfileWheel.Roughing.SingleDresser
{
  public class HeidenhainGrindPlus64017ProfileWheelRoughing : HeidenhainGrindPlus6401ProfileWheelRoughing
  {
    public HeidenhainGrindPlus64017ProfileWheelRoughing(List<INumericalControlCurve> curves,
      ProgramSettings.ProgramSettingsProfileWheelRoughing programSettings, IIsoBuilderHeidenhainXZ isoBuilder,
      IDresserHelper<IIsoBuilderHeidenhainXZ> dresserHelper) : base(curves, programSettings, isoBuilder, dresserHelper)
    {
    }
  }
}
