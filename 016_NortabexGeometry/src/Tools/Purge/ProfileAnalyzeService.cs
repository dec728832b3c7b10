/*
 * Finds the turning points of a purge profile in three steps, chained by
 * CreateSpecialPurgeProfilePoints. MakeDirections gives each curve two direction entries.
 * FindSpecialPurgeProfilePoints walks those entries to find where the vertical direction changes.
 * RemoveDoubleExtremaEntries then drops repeated extrema that sit at equal height. Directions and
 * curves are tied by index: entry 2k belongs to the start of curve k and entry 2k+1 to its end. A
 * run ends in a Maximum if it rises and in a Minimum if it falls, and a point that opens a run
 * gets the opposite type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Enumeration;

namespace Nortabex.Geometry.Tools.Purge
{
  [ExcludedFromCodeAnalysis]
  public static class ProfileAnalyzeService
  {
    /// <summary>
    /// Gives the type of the point that closes a run: Up gives Maximum, while Down and Straight
    /// both give Minimum.
    /// </summary>
    public static TypeOfSpecialPurgeProfilePoint GetTypeOfSpecialPurgingProfilePoint(ProfileDirection direction)
    {
      return direction == ProfileDirection.Up
        ? TypeOfSpecialPurgeProfilePoint.Maximum
        : TypeOfSpecialPurgeProfilePoint.Minimum;
    }

    /// <summary>
    /// Gives the opposite type, for points that open a run: Up gives Minimum, and any other
    /// direction gives Maximum.
    /// </summary>
    public static TypeOfSpecialPurgeProfilePoint
      GetTypeOfSpecialPurgingProfilePointInverted(ProfileDirection direction)
    {
      return direction == ProfileDirection.Up
        ? TypeOfSpecialPurgeProfilePoint.Minimum
        : TypeOfSpecialPurgeProfilePoint.Maximum;
    }

    /// <summary>
    /// Expects directions as built by MakeDirections, two entries per curve, for a non-empty curve
    /// list. Trace for a rise then a fall, [Up, Up, Down, Down]: index 0 becomes a Minimum. The
    /// loop finds the change at 2 and adds index 1 as a Maximum, then finds no further change. The
    /// tail adds index 3 as a Minimum.
    /// </summary>
    public static List<SpecialPurgeProfilePoint> FindSpecialPurgeProfilePoints(
      List<Common.ICurve> curves,
      List<ProfileDirection> directions,
      TypeOfPurgeProfile typeOfPurgeProfile)
    {
      List<SpecialPurgeProfilePoint> pts = new List<SpecialPurgeProfilePoint>();
      int directionIndex = directions.FindIndex(dir => dir != ProfileDirection.Straight);
      // A leading straight stretch adds both index 0 and the first sloped entry, each typed
      // opposite to that slope. For example, [Straight, Straight, Up, ...] adds indexes 0 and 2 as
      // Minima.
      if (directionIndex > 0)
      {
        pts.Add(new SpecialPurgeProfilePoint(GetPointForDirectionIndex(curves, 0),
          GetTypeOfSpecialPurgingProfilePointInverted(directions[directionIndex]), typeOfPurgeProfile));
        pts.Add(new SpecialPurgeProfilePoint(GetPointForDirectionIndex(curves, directionIndex),
          GetTypeOfSpecialPurgingProfilePointInverted(directions[directionIndex]), typeOfPurgeProfile));
      }
      else if (directionIndex <= 0)
      {
        directionIndex = 0;
        pts.Add(new SpecialPurgeProfilePoint(GetPointForDirectionIndex(curves, 0),
          GetTypeOfSpecialPurgingProfilePointInverted(directions[directionIndex]), typeOfPurgeProfile));
      }

      int nextChangeIndex = directionIndex;
      int lastCurrentDirectionIndex = directionIndex;
      // Each pass handles one run of equal direction, with Straight entries inside it skipped. The
      // loop ends once no later sloped entry differs from the current one.
      while (nextChangeIndex > -1 && lastCurrentDirectionIndex > -1)
      {
        ProfileDirection currentDirection = directions[directionIndex];
        nextChangeIndex = GetNextChangeIndex(directions, currentDirection, directionIndex);
        lastCurrentDirectionIndex = GetLastCurrentDirectionIndex(directions, currentDirection, directionIndex,
          nextChangeIndex);
        if (nextChangeIndex > -1 && lastCurrentDirectionIndex > -1)
        {
          // The last entry of the current run is added as its closing extremum. If Straight
          // entries separate it from the next run, so the gap is above 1, the next run's first
          // entry is added too. For example, [Up, Up, Straight, Straight, Down] adds indexes 1 and
          // 4, both as Maxima, so a plateau gets both ends.
          pts.Add(new SpecialPurgeProfilePoint(GetPointForDirectionIndex(curves, lastCurrentDirectionIndex),
            GetTypeOfSpecialPurgingProfilePoint(directions[lastCurrentDirectionIndex]), typeOfPurgeProfile));
          if (nextChangeIndex - lastCurrentDirectionIndex > 1)
            pts.Add(new SpecialPurgeProfilePoint(GetPointForDirectionIndex(curves, nextChangeIndex),
              GetTypeOfSpecialPurgingProfilePointInverted(directions[nextChangeIndex]), typeOfPurgeProfile));

          directionIndex = nextChangeIndex;
        }
      }

      // The tail mirrors the head: after a trailing straight stretch, both the last sloped entry
      // and the final entry get the type that closes the last slope.
      directionIndex = directions.FindLastIndex(dir => dir != ProfileDirection.Straight);

      if (directionIndex == directions.Count - 1)
      {
        pts.Add(new SpecialPurgeProfilePoint(GetPointForDirectionIndex(curves, directionIndex),
          GetTypeOfSpecialPurgingProfilePoint(directions[directionIndex]), typeOfPurgeProfile));
      }
      else if (directionIndex > -1)
      {
        pts.Add(new SpecialPurgeProfilePoint(GetPointForDirectionIndex(curves, directionIndex),
          GetTypeOfSpecialPurgingProfilePoint(directions[directionIndex]), typeOfPurgeProfile));
        pts.Add(new SpecialPurgeProfilePoint(GetPointForDirectionIndex(curves, directions.Count - 1),
          GetTypeOfSpecialPurgingProfilePoint(directions[directionIndex]), typeOfPurgeProfile));
      }
      else
      {
        // When every entry is Straight, only index 1, the end of the first curve, is added besides
        // index 0; it is typed Maximum because Straight is not Up.
        directionIndex = 1;
        pts.Add(new SpecialPurgeProfilePoint(GetPointForDirectionIndex(curves, 1),
          GetTypeOfSpecialPurgingProfilePointInverted(directions[directionIndex]), typeOfPurgeProfile));
      }

      return pts;
    }

    /// <summary>
    /// Index 5 gives curve floor(5 / 2) = 2 and, being odd, its EndPoint; index 4 gives the
    /// StartPoint of that same curve.
    /// </summary>
    public static Common.IPoint GetPointForDirectionIndex(List<Common.ICurve> curves, int directionIndex)
    {
      int curveIndex = (int)Math.Floor(directionIndex / 2.0);

      if (directionIndex % 2 == 0)
      {
        return curves[curveIndex].StartPoint;
      }

      return curves[curveIndex].EndPoint;
    }

    /// <summary>
    /// Skips entries that equal currentDirection or are Straight, then returns the first sloped
    /// entry of another direction, or -1. For example, [Up, Straight, Down] from 0 with Up returns
    /// 2. [Up, Up] returns -1, because the index steps back onto the last entry, which is Up again.
    /// </summary>
    public static int GetNextChangeIndex(List<ProfileDirection> directions, ProfileDirection currentDirection,
      int currentIndex)
    {
      while ((currentIndex < directions.Count) &&
             ((directions[currentIndex] == currentDirection) || (directions[currentIndex] == ProfileDirection.Straight)))
        currentIndex++;
      if (currentIndex >= directions.Count)
        currentIndex--;
      if ((directions[currentIndex] != currentDirection) &&
          (directions[currentIndex] != ProfileDirection.Straight))
        return (currentIndex);
      else
        return (-1);
    }

    /// <summary>
    /// Searches backwards from maxIndex for the last entry in the current direction from
    /// currentIndex on; returns -1 if there is none.
    /// </summary>
    public static int GetLastCurrentDirectionIndex(List<ProfileDirection> directions, ProfileDirection currentDirection,
      int currentIndex, int maxIndex)
    {
      // Only maxIndex - 1 down to currentIndex are checked. When maxIndex is -1, the loop never
      // runs.
      while (maxIndex > currentIndex)
      {
        maxIndex--;
        if (directions[maxIndex] == currentDirection)
        {
          return (maxIndex);
        }
      }

      return (-1);
    }

    /// <summary>
    /// Always adds two entries per curve, start then end. A curve whose end points differ in Y by
    /// at most 1e-8 gets two Straight entries, whatever its shape in between.
    /// </summary>
    public static List<ProfileDirection> MakeDirections(List<Common.ICurve> curves)
    {
      List<ProfileDirection> directions = new List<ProfileDirection>();

      foreach (Common.ICurve cr in curves)
      {
        if (Math.Abs(cr.StartPoint.Y - cr.EndPoint.Y) > 1e-8)
        {
          for (int i = 0; i < 2; i++)
          {
            double u = i == 0 ? cr.Start : cr.End;
            Common.Derivative der = cr.Derivative(u);
            Common.IVector tan = der.Tangent.Normalize();
            // The threshold is 1e-6 degrees expressed in radians, about 1.75e-8; above it, the
            // sign of the tangent's Y picks Up or Down.
            if (Math.Abs(tan.Y) > 1e-6 * (Math.PI / 180.0))
            {
              directions.Add(tan.Y > 0 ? ProfileDirection.Up : ProfileDirection.Down);
            }
            else if ((cr as Line) != null)
            {
              directions.Add(ProfileDirection.Straight);
            }
            else
            {
              // A curve other than a Line that is horizontal right at this end, such as an arc
              // ending at its top, is sampled 1% of its parameter range inward. An arc rising into
              // that top therefore reports Up.
              Common.Derivative der2 = cr.Derivative(i == 0 ? (cr.Start + (cr.End - cr.Start) / 100.0) : (cr.End - (cr.End - cr.Start) / 100.0));
              tan = der2.Tangent.Normalize();
              directions.Add(tan.Y > 0 ? ProfileDirection.Up : ProfileDirection.Down);
            }
          }
        }
        else
        {
          directions.Add(ProfileDirection.Straight);
          directions.Add(ProfileDirection.Straight);
        }
      }

      return directions;
    }

    public static List<SpecialPurgeProfilePoint> RemoveDoubleExtremaEntries(
      List<SpecialPurgeProfilePoint> specialPurgingProfilePoints)
    {
      List<SpecialPurgeProfilePoint> resultPts =
        new List<SpecialPurgeProfilePoint>(specialPurgingProfilePoints);
      if (resultPts.Count > 2)
      {
        SpecialPurgeProfilePoint actPt = resultPts[0];
        for (int index = 1; index < resultPts.Count; index++)
        {
          // A point is dropped when it has the same Type as the entry before it and the same Y
          // within 1e-8, for example two Maxima at Y = 5. After a removal, actPt moves to the
          // entry that slid into the freed slot, and then index advances.
          if ((resultPts[index].Type == actPt.Type) &&
              (Math.Abs(resultPts[index].Point.Y - actPt.Point.Y) < 1e-8))
          {
            resultPts.RemoveAt(index);
          }

          if (index < resultPts.Count)
          {
            actPt = resultPts[index];
          }
        }
      }

      return resultPts;
    }

    public static List<SpecialPurgeProfilePoint> CreateSpecialPurgeProfilePoints(List<Common.IContourCurve> curves,
      TypeOfPurgeProfile typeOfPurgeProfile)
    {
      var basicCurves = curves.ToList<Common.ICurve>();
      List<ProfileDirection> directions = MakeDirections(basicCurves);
      List<SpecialPurgeProfilePoint> specialPurgeProfilePoints =
        FindSpecialPurgeProfilePoints(basicCurves, directions, typeOfPurgeProfile);
      return RemoveDoubleExtremaEntries(specialPurgeProfilePoints);
    }
  }
}
