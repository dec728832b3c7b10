/*
 * Extends the XY builder with Heidenhain header, footer, Q parameter and M words. G176 is built
 * from a start point, out-of-round settings and a control unit type.
 */
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Classes.ProgramSettings;

namespace Nortabex.PostProcessor.Interfaces
{
  public interface IIsoBuilderHeidenhainXY : IIsoBuilderXY<IIsoBuilderHeidenhainXY>
  {
    IIsoBuilderHeidenhainXY Header(string programName);

    IIsoBuilderHeidenhainXY Footer(string programName);

    IIsoBuilderHeidenhainXY Q(int parameter);
    IIsoBuilderHeidenhainXY G176(IPoint startPoint, ProgramSettingsOutOfRound programSettings, ControlUnitType type);
    IIsoBuilderHeidenhainXY G177();
    IIsoBuilderHeidenhainXY M97();
    IIsoBuilderHeidenhainXY M109();
    /// <summary>
    /// If no look-ahead is given, 99 is used.
    /// </summary>
    IIsoBuilderHeidenhainXY M120(int lookAhead = 99);
  }
}
