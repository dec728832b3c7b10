/*
 * Builds roughing border data from a start profile lying above an end profile, plus a divided
 * roughing border. The start profile is first bridged with contour lines so that its ends meet the
 * end profile's ends. Each profile's contour curves then yield special points, and those points
 * cut the curves into border parts. A last pass gives each part the run of divided-border curves
 * between its points, and ABorderData holds the four resulting lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using JetBrains.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Enumeration;
using Nortabex.Geometry2D;

namespace Nortabex.Geometry.Tools.Roughing.ABorder {
  /// <summary>
  /// Keeps the lists by reference, so the factory's later writes to each part's DividedBorder show
  /// through this object.
  /// </summary>
  public class ABorderData {
    public ABorderData([NotNull] [ItemNotNull] List<SpecialRoughingProfilePoint> startSpecialRoughingProfilePoints,
      [NotNull] [ItemNotNull] List<SpecialRoughingProfilePoint> endSpecialRoughingProfilePoints,
      [NotNull] [ItemNotNull] List<ABorderPart> startBorderParts,
      [NotNull] [ItemNotNull] List<ABorderPart> endBorderParts) {
      StartSpecialRoughingProfilePoints = startSpecialRoughingProfilePoints;
      EndSpecialRoughingProfilePoints   = endSpecialRoughingProfilePoints;
      StartBorderParts                  = startBorderParts;
      EndBorderParts                    = endBorderParts;
    }

    [NotNull]
    [ItemNotNull]
    public List<SpecialRoughingProfilePoint> StartSpecialRoughingProfilePoints { get; }

    [NotNull]
    [ItemNotNull]
    public List<SpecialRoughingProfilePoint> EndSpecialRoughingProfilePoints { get; }

    [NotNull]
    [ItemNotNull]
    public List<ABorderPart> StartBorderParts { get; }

    [NotNull]
    [ItemNotNull]
    public List<ABorderPart> EndBorderParts { get; }
  }

  public class ABorderDataFactory {
    [NotNull]
    public ABorderData CreateBorderData([NotNull] [ItemNotNull] List<ICurve> startProfileAboveEndProfile,
      [NotNull] [ItemNotNull] List<ICurve> endProfileBelowStartProfile,
      [NotNull] [ItemNotNull] List<ICurve> dividedRoughingBorder) {
      // Works on a copy, so the bridging inserts below leave the caller's start list unchanged.
      var startProfile = startProfileAboveEndProfile.ToList();

      #region PrepareStartProfile

      // Where the first points of the two profiles lie more than 1e-4 apart, a line from the end
      // profile's start to the start profile's start is prepended, so both profiles begin at the
      // same point.
      void PrepareStartProfileAtStart() {
        if (startProfileAboveEndProfile.First().StartPoint.Distance(endProfileBelowStartProfile.First().StartPoint) > 1e-4) {
          startProfile.Insert(0, PropertyCurveFactory.CreateContourCurve(new Line(endProfileBelowStartProfile.First().StartPoint,
                                                                                  startProfile.First().StartPoint)));
        }
      }

      // At the far end, the appended line runs from the start profile's last point to the end
      // profile's last point.
      void PrepareStartProfileAtEnd() {
        if (startProfileAboveEndProfile.Last().EndPoint.Distance(endProfileBelowStartProfile.Last().EndPoint) > 1e-4) {
          startProfile.Add(PropertyCurveFactory.CreateContourCurve(new Line(startProfile.Last().EndPoint,
                                                                            endProfileBelowStartProfile.Last().EndPoint)));
        }
      }

      #endregion

      // The end profile is copied but never bridged; only the start profile is stretched to meet
      // it.
      var endProfile = endProfileBelowStartProfile.ToList();

      // Both checks compare the caller's original lists, so one bridging line never changes the
      // other's test.
      PrepareStartProfileAtStart();
      PrepareStartProfileAtEnd();

      // Only IContourCurve items feed the point analysis, while the parts are cut from the full
      // lists, so any other curves still fall inside parts.
      var startSpecialRoughingProfilePoints = ProfileAnalyzeService.CreateSpecialRoughingProfilePoints(startProfile.OfType<IContourCurve>().ToList(),
                                                                                                       TypeOfRoughingProfile.StartProfile);
      var endSpecialRoughingProfilePoints = ProfileAnalyzeService.CreateSpecialRoughingProfilePoints(endProfile.OfType<IContourCurve>().ToList(),
                                                                                                     TypeOfRoughingProfile.EndProfile);
      var startBorderParts = CreateBorderParts(startProfile,
                                               startSpecialRoughingProfilePoints);
      var endBorderParts = CreateBorderParts(endProfile,
                                             endSpecialRoughingProfilePoints);

      var aBorderData = new ABorderData(startSpecialRoughingProfilePoints,
                                        endSpecialRoughingProfilePoints,
                                        startBorderParts,
                                        endBorderParts);
      MapDividedBorder(dividedRoughingBorder, aBorderData);
      return aBorderData;
    }

    private void MapDividedBorder(List<ICurve> dividedRoughingBorder, ABorderData aBorderData) {
      MapDividedBorderForStartProfile(dividedRoughingBorder, aBorderData.StartBorderParts);
      MapDividedBorderForEndProfile(dividedRoughingBorder, aBorderData.EndBorderParts);
    }

    /// <summary>
    /// For a start part, collects border curves from the one starting at the part's end point,
    /// forward up to but not including the one starting at the part's start point. Example: with
    /// border b0..b5, end point at b1's start and start point at b4's start, the part gets b1, b2
    /// and b3.
    /// </summary>
    private static void MapDividedBorderForStartProfile(List<ICurve> dividedRoughingBorder, List<ABorderPart> startBorderParts, Double tolerance = 1e-4) {
      void MapDividedBorderToStartBorderPart(ICurve nextCurve, ABorderPart startBorderPart) {
        var dividedBorder = new List<ICurve> { nextCurve };
        nextCurve = dividedRoughingBorder.GetNextCircular(nextCurve);
        // The first curve is added before this test, so the result holds at least one curve.
        while (!nextCurve.StartPoint.IsEqual(startBorderPart.StartPoint.Point, tolerance)) {
          dividedBorder.Add(nextCurve);
          nextCurve = dividedRoughingBorder.GetNextCircular(nextCurve);
        }

        startBorderPart.DividedBorder = dividedBorder;
      }

      foreach (var startBorderPart in startBorderParts) {
        // A part whose end or start point starts no border curve keeps DividedBorder unassigned.
        var nextCurve = dividedRoughingBorder.FirstOrDefault(x => x.StartPoint.IsEqual(startBorderPart.EndPoint.Point, tolerance));

        // Requiring a curve that starts at the stop point gives the walk below a curve to end on.
        if (nextCurve != null && dividedRoughingBorder.Any(x => x.StartPoint.IsEqual(startBorderPart.StartPoint.Point, tolerance))) {
          MapDividedBorderToStartBorderPart(nextCurve, startBorderPart);
        }
      }
    }

    /// <summary>
    /// Mirrors the start case: the walk begins at the curve starting at the part's start point and
    /// stops before the one starting at its end point.
    /// </summary>
    private static void MapDividedBorderForEndProfile(List<ICurve> dividedRoughingBorder, List<ABorderPart> endBorderParts, Double tolerance = 1e-4) {
      void MapDividedBorderToEndBorderPart(ICurve nextCurve, ABorderPart endBorderPart) {
        var dividedBorder = new List<ICurve> { nextCurve };
        nextCurve = dividedRoughingBorder.GetNextCircular(nextCurve);
        while (!nextCurve.StartPoint.IsEqual(endBorderPart.EndPoint.Point, tolerance)) {
          dividedBorder.Add(nextCurve);
          nextCurve = dividedRoughingBorder.GetNextCircular(nextCurve);
        }

        endBorderPart.DividedBorder = dividedBorder;
      }

      foreach (var endBorderCollection in endBorderParts) {
        var nextCurve = dividedRoughingBorder.FirstOrDefault(x => x.StartPoint.IsEqual(endBorderCollection.StartPoint.Point, tolerance));

        if (nextCurve != null && dividedRoughingBorder.Any(x => x.StartPoint.IsEqual(endBorderCollection.EndPoint.Point, tolerance))) {
          MapDividedBorderToEndBorderPart(nextCurve, endBorderCollection);
        }
      }
    }

    /// <summary>
    /// Cuts a profile into parts between consecutive special points. The first pair always yields a
    /// part, and each later pair yields one only where the two points' Type differs. Example: types
    /// A, A, B give parts for pairs 0-1 and 1-2, while types A, B, B give only 0-1. Fewer than two
    /// points give an empty list.
    /// </summary>
    [NotNull]
    private List<ABorderPart> CreateBorderParts([NotNull] [ItemNotNull] List<ICurve> curves,
      [NotNull] [ItemNotNull] List<SpecialRoughingProfilePoint> specialRoughingProfilePoints, Double tolerance = 1e-4) {
      var curvesParts = new List<ABorderPart>();
      for (var i = 0; i < specialRoughingProfilePoints.Count - 1; i++) {
        if (curvesParts.Count == 0 || curvesParts.Any() && specialRoughingProfilePoints[i].Type != specialRoughingProfilePoints[i + 1].Type) {
          // Offset curves meet only within the profiling's iteration (a V's bottom about 2e-10 apart), so
          // the match takes the tolerance of the divided border's mapping. First throws if no curve starts there.
          var startIndex = curves.IndexOf(curves.First(x => x.StartPoint.IsEqual(specialRoughingProfilePoints[i].Point, tolerance)));
          var endIndex   = curves.IndexOf(curves.First(x => x.EndPoint.IsEqual(specialRoughingProfilePoints[i + 1].Point, tolerance)));

          // The range is inclusive: a start match at index 1 and an end match at index 3 take
          // curves 1, 2 and 3.
          var borderCurves = curves.GetRange(startIndex, endIndex - startIndex + 1);
          curvesParts.Add(new ABorderPart(borderCurves, specialRoughingProfilePoints[i], specialRoughingProfilePoints[i + 1]));
        }
      }

      return curvesParts;
    }
  }
}
