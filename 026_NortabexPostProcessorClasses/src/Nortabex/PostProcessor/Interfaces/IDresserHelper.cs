/*
 * Declares what a dressing post-processor needs on top of an XZ ISO builder: rapid moves, safety
 * positions, feed and tool selection. Every method that writes NC code appends to a StringBuilder
 * passed in by the caller rather than returning text. Rapid moves can come from a special program
 * point or from a curve list with an index.
 */
using System.Collections.Generic;
using System.Text;
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Classes.ProgramSettings;

namespace Nortabex.PostProcessor.Interfaces
{
  /// <summary>
  /// T is constrained to a builder of itself, so each chained call on IsoBuilder returns the same
  /// concrete builder type.
  /// </summary>
  public interface IDresserHelper<T> where T : IIsoBuilderXZ<T>
  {
    IIsoBuilderXZ<T> IsoBuilder { get; }

    void G0ToSafetyDiameter(StringBuilder ncCode);
    void G0ToSafetyEdgePosition(INumericalControlCurve currentCurve, StringBuilder ncCode);

    ProgramSettingsProfileWheelBase ProgramSettings { get; }

    void SetFeed(INumericalControlCurve currentCurve);
    void GoToSafetyPosition(StringBuilder ncCode);
    void Add_G00_ZX(ISpecialProgramPoint point, StringBuilder ncCode);
    void Add_G00_X(ISpecialProgramPoint point, StringBuilder ncCode);
    void Add_G00_Z(ISpecialProgramPoint point, StringBuilder ncCode);
    void Add_G00_ZX(List<INumericalControlCurve> curves, int currentIndex, StringBuilder ncCode);
    void Add_G00_X(List<INumericalControlCurve> curves, int  currentIndex, StringBuilder ncCode);
    void Add_G00_Z(List<INumericalControlCurve> curves, int currentIndex, StringBuilder ncCode);
    int GetMasterToolIndex();
    int GetSlaveToolIndex();
    void SetTool(StringBuilder ncCode, bool currentToolIsMaster = true);
  }
}
