/*
 * Helper steps for an out-of-round grinding analysis. They check a contour for inner corners the
 * tool radius cannot follow, test whether the origin lies inside the contour, and build offset
 * contours and sample them into points. They also read track values from a machine file.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Tools.Dividing;
using Nortabex.Geometry.Tools.Offset;
using Nortabex.Geometry.Tools.Rounding;

namespace Nortabex.Geometry.Tools.OutOfRoundGrindingAnalysis
{
  public static class OutOfRoundGrindingAnalysisTools
  {
    public static bool HasInnerCorners(List<ICurve> curves, double toolRadius, bool externalGrinding)
    {
      var rc = new RoundCurves(curves, toolRadius, externalGrinding, TypeOfContour.Closed);
      rc.Round();
      // A contour counts as having inner corners when rounding had to change it or reported any
      // error.
      return (rc.ModificationDone || (rc.Error != RoundingError.NoError));
    }

    /// <summary>
    /// For internal grinding this function checks if the rotation center is inside the contour.<br/>
    /// For external grinding it returns true.
    /// </summary>
    public static bool IsRotationCenterInsideContour(List<IContourCurve> curves, bool externalGrinding)
    {
      if (externalGrinding)
      {
        return true;
      }

      return curves.IsPointInClosedProfile(new Point(0, 0, 0));
    }

    public static List<ICurve> GetOffsetCurves(List<ICurve> ccwSortedNominalCurves, double offset, bool externalGrinding)
    {
      ToolOffset to;
      if (externalGrinding)
      {
        to = new ToolOffset(ccwSortedNominalCurves, offset, 0, new OffsetCurveFactory(new NoOffsetFeedScaling()));
      }
      else
      {
        // For internal grinding the offset is built on the reversed list and the result is
        // reversed back, so callers get curves in the given direction either way. An empty offset
        // result comes back as an empty list.
        to = new ToolOffset(ccwSortedNominalCurves.ReverseList(), offset, 0, new OffsetCurveFactory(new NoOffsetFeedScaling()));
      }

      List<ICurve> toolOffsetCurves = to.GetToolOffsetCurves();
      if (toolOffsetCurves.Count == 0)
      {
        return new List<ICurve>();
      }

      return externalGrinding ? toolOffsetCurves : toolOffsetCurves.ReverseList();
    }

    public static List<IPoint> MakeToolOffsetPoints(List<ICurve> curves, double toolOffsetRadius, bool externalGrinding)
    {
      List<ICurve> toolOffsetCurves = GetOffsetCurves(curves, toolOffsetRadius, externalGrinding);
      const double maximalDeviation = 10e-5;
      // This is the chord length whose sagitta on the tool-offset radius equals maximalDeviation,
      // r·sin(acos(1 − d/r)). For r = 1 and d = 1e-4 it is about 0.0141.
      double maximumLength = toolOffsetRadius * System.Math.Sin(System.Math.Acos(1 - maximalDeviation / toolOffsetRadius));

      Divide d = new Divide(toolOffsetCurves.ToList(), 10e-5, maximumLength);
      return d.Points;
    }

    public static List<IPoint> MakeRawWorkpiecePoints(List<ICurve> nominalWorkpiece, double allowance, bool externalGrinding)
    {
      List<ICurve> workpieceRawCurves = GetOffsetCurves(nominalWorkpiece, allowance, externalGrinding);

      // Uses Divide's default deflection and length limits.
      Divide d = new Divide(workpieceRawCurves.ToList());
      return d.Points;
    }

    public static System.Tuple<List<double>, List<double>> GetTrackPointsFromFile(string filePath, double cAxisOffset, bool nominalValues)
    {
      if (System.IO.File.Exists(filePath))
      {
        switch (System.IO.Path.GetExtension(filePath)?.ToLower())
        {
          case ".sco":
            if (Nortabex.ToolCollection.TCGrinding.ImportMachineLiftValue.ImportSco(filePath, nominalValues, new[] { ';' }, cAxisOffset, out var cAxisRad, out var x))
            {
              // Track angles are negated and converted from degrees to radians, so 90 becomes
              // −π/2. Only .sco files are read; any other extension, a missing file or a failed
              // import gives two empty lists.
              var cAxisRadConverted = cAxisRad.Select(val => (-val) / 180 * System.Math.PI).ToList();
              return new System.Tuple<List<double>, List<double>>(x, cAxisRadConverted);
            }
            break;
        }
      }

      return new System.Tuple<List<double>, List<double>>(new List<double>(), new List<double>());
    }
  }
}
