/*
 * Finds the turning points of a profile along Y, the highs and lows that bound its rising and
 * falling runs. MakeDirections gives two entries per curve, the slope at its start and at its end,
 * so entry 2k is the start of curve k and 2k+1 its end; GetPointForDirectionIndex maps entries
 * back to points. FindSpecialRoughingProfilePoints walks the entries with GetNextChangeIndex and
 * GetLastCurrentDirectionIndex, marking the profile ends, each run's end and, after a flat
 * stretch, the next run's start. RemoveDoubleExtremaEntries then drops repeated points of equal
 * type and height.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Enumeration;

namespace Nortabex.Geometry.Tools.Roughing
{
    [ExcludedFromCodeAnalysis]
    public static class ProfileAnalyzeService
    {
        /// <summary>
        /// The end of a rising run is a high; Down and Straight both map to Minimum.
        /// </summary>
        public static TypeOfSpecialRoughingProfilePoint GetTypeOfSpecialPurgingProfilePoint(ProfileDirection direction)
        {
            switch (direction)
            {
                case ProfileDirection.Up:
                    return TypeOfSpecialRoughingProfilePoint.Maximum;
                default:
                    return TypeOfSpecialRoughingProfilePoint.Minimum;
            }
        }

        /// <summary>
        /// Used where a run begins: a rise starts from a low, so Up maps to Minimum and any other
        /// value to Maximum.
        /// </summary>
        public static TypeOfSpecialRoughingProfilePoint GetTypeOfSpecialPurgingProfilePointInverted(ProfileDirection direction)
        {
            switch (direction)
            {
                case ProfileDirection.Up:
                    return TypeOfSpecialRoughingProfilePoint.Minimum;
                default:
                    return TypeOfSpecialRoughingProfilePoint.Maximum;
            }
        }

        public static List<SpecialRoughingProfilePoint> FindSpecialRoughingProfilePoints(
            List<ICurve> curves, List<ProfileDirection> directions, TypeOfRoughingProfile typeOfRoughingProfile)
        {
            var specialPurgingProfilePoints = new List<SpecialRoughingProfilePoint>();

            // With a leading flat stretch (index > 0) both the profile start and the point where
            // the first slope begins are added, typed as the point that slope starts from. When
            // the first entry already slopes, or all are Straight (index -1), only the start point
            // is added. directions must not be empty.
            var index = directions.FindIndex(dir => dir != ProfileDirection.Straight);
            if (index > 0)
            {
                specialPurgingProfilePoints.Add(new SpecialRoughingProfilePoint(GetPointForDirectionIndex(curves, 0),
                    GetTypeOfSpecialPurgingProfilePointInverted(directions[index]), typeOfRoughingProfile));
                specialPurgingProfilePoints.Add(new SpecialRoughingProfilePoint(GetPointForDirectionIndex(curves, index),
                    GetTypeOfSpecialPurgingProfilePointInverted(directions[index]), typeOfRoughingProfile));
            }
            else if (index <= 0)
            {
                index = 0;
                specialPurgingProfilePoints.Add(new SpecialRoughingProfilePoint(GetPointForDirectionIndex(curves, 0),
                    GetTypeOfSpecialPurgingProfilePointInverted(directions[index]), typeOfRoughingProfile));
            }
            
            var nextChangeIndex = index;
            var lastCurrentDirectionIndex = index;
            // Each pass finds the next entry sloping the other way, then the last entry of the
            // current run before it; the loop ends once either search returns -1.
            while (nextChangeIndex > -1 && lastCurrentDirectionIndex > -1)
            {
                var currentDirection = directions[index];

                nextChangeIndex = GetNextChangeIndex(directions, currentDirection, index);
                lastCurrentDirectionIndex = GetLastCurrentDirectionIndex(directions, currentDirection, index, nextChangeIndex);
                if (nextChangeIndex > -1 && lastCurrentDirectionIndex > -1)
                {
                    specialPurgingProfilePoints.Add(new SpecialRoughingProfilePoint(GetPointForDirectionIndex(curves, lastCurrentDirectionIndex),
                        GetTypeOfSpecialPurgingProfilePoint(directions[lastCurrentDirectionIndex]), typeOfRoughingProfile));
                    
                    // A gap above 1 means flat entries lie between the runs, so the new run's
                    // start is marked too. Example: Up, Straight, Straight, Down gives a Maximum
                    // at entry 0 and another at entry 3, bounding a flat top. By contrast, Up at
                    // entry 1 and Down at entry 2 (one curve's end, the next curve's start) give a
                    // single Maximum.
                    if (nextChangeIndex - lastCurrentDirectionIndex > 1)
                    {
                        specialPurgingProfilePoints.Add(new SpecialRoughingProfilePoint(GetPointForDirectionIndex(curves, nextChangeIndex),
                            GetTypeOfSpecialPurgingProfilePointInverted(directions[nextChangeIndex]), typeOfRoughingProfile));
                    }
                    index = nextChangeIndex;
                }
            }

            // If the last slope reaches the final entry, only the end point is added. A trailing
            // flat stretch adds both the end of the last slope and the profile end with that
            // slope's type. If every entry is Straight, the end of the first curve (entry 1) is
            // added as Maximum, since directions[1] is Straight.
            index = directions.FindLastIndex(dir => dir != ProfileDirection.Straight);
            if (index == directions.Count - 1)
            {
                specialPurgingProfilePoints.Add(new SpecialRoughingProfilePoint(GetPointForDirectionIndex(curves, index),
                    GetTypeOfSpecialPurgingProfilePoint(directions[index]), typeOfRoughingProfile));
            }
            else if (index > -1)
            {
                specialPurgingProfilePoints.Add(new SpecialRoughingProfilePoint(GetPointForDirectionIndex(curves, index),
                    GetTypeOfSpecialPurgingProfilePoint(directions[index]), typeOfRoughingProfile));
                specialPurgingProfilePoints.Add(new SpecialRoughingProfilePoint(GetPointForDirectionIndex(curves, directions.Count - 1),
                    GetTypeOfSpecialPurgingProfilePoint(directions[index]), typeOfRoughingProfile));
            }
            else
            {
                index = 1;
                specialPurgingProfilePoints.Add(new SpecialRoughingProfilePoint(GetPointForDirectionIndex(curves, index),
                    GetTypeOfSpecialPurgingProfilePointInverted(directions[index]), typeOfRoughingProfile));
            }
            return specialPurgingProfilePoints;
        }

        public static IPoint GetPointForDirectionIndex(List<ICurve> curves, int directionIndex)
        {
            // Example: entry 5 gives curve 2 and, being odd, its EndPoint.
            var curveIndex = (int)Math.Floor((double)directionIndex / 2);
            return directionIndex % 2 == 0 ? curves[curveIndex].StartPoint : curves[curveIndex].EndPoint;
        }

        public static int GetNextChangeIndex(List<ProfileDirection> directions, ProfileDirection currentDirection, int currentIndex)
        {
            // Starting at currentIndex itself, skips entries that match the current direction or
            // are Straight; past the end it falls back to the last entry and returns -1 unless
            // that entry slopes the other way.
            while (currentIndex < directions.Count && (directions[currentIndex] == currentDirection ||
                                                       directions[currentIndex] == ProfileDirection.Straight))
            {
                currentIndex++;
            }

            if (currentIndex >= directions.Count)
                currentIndex--;

            if (directions[currentIndex] != currentDirection && directions[currentIndex] != ProfileDirection.Straight)
            {
                return currentIndex;
            }
            return -1;
        }

        public static int GetLastCurrentDirectionIndex(
            List<ProfileDirection> directions, ProfileDirection currentDirection, int currentIndex, int maxIndex)
        {
            // Checks entries from maxIndex - 1 down to currentIndex for the last one equal to
            // currentDirection; a maxIndex of -1, or one not above currentIndex, returns -1 at
            // once.
            while (maxIndex > currentIndex)
            {
                maxIndex--;
                if (directions[maxIndex] == currentDirection)
                {
                    return maxIndex;
                }
            }

            return -1;
        }

        public static List<ProfileDirection> MakeDirections(List<ICurve> curves)
        {
            var directions = new List<ProfileDirection>();

            foreach (var curve in curves)
            {
                // A curve whose end points differ in Y by no more than 1e-08 counts as flat and
                // gets two Straight entries; this is decided from the end points alone.
                if (Math.Abs(curve.StartPoint.Y - curve.EndPoint.Y) > 0.00000001)
                    for (var i = 0; i < 2; i++)
                    {
                        var param = i == 0 ? curve.Start : curve.End;
                        var tangent = curve.Derivative(param).Tangent.Normalize();
                        // A near-horizontal end tangent is Straight on a line. On other curves the
                        // tangent is sampled 1% of the parameter range inward, so an arc that
                        // starts at its top and falls is recorded as Down.
                        if (Math.Abs(tangent.Y) > Constants2D.AngularTolerance)
                            directions.Add(tangent.Y > 0 ? ProfileDirection.Up : ProfileDirection.Down);
                        else if (curve is Core.Classes.Curves.Line)
                            directions.Add(ProfileDirection.Straight);
                        else
                        {
                            tangent = i == 0
                                ? curve.Derivative(curve.Start + (curve.End - curve.Start) / 100d).Tangent
                                    .Normalize()
                                : curve.Derivative(curve.End - (curve.End - curve.Start) / 100d).Tangent
                                    .Normalize();
                            directions.Add(tangent.Y > 0 ? ProfileDirection.Up : ProfileDirection.Down);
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

        public static List<SpecialRoughingProfilePoint> RemoveDoubleExtremaEntries(List<SpecialRoughingProfilePoint> specialPurgingProfilePoints)
        {
            // Works on a copy, and lists of two or fewer points are returned unchanged.
            var purgingProfilePoints = new List<SpecialRoughingProfilePoint>(specialPurgingProfilePoints);
            if (purgingProfilePoints.Count > 2)
            {
                var lastSpecialPurgingProfilePoint = purgingProfilePoints[0];

                for (var i = 1; i < purgingProfilePoints.Count; i++)
                {
                    // Drops a point whose type and Y (within 1e-08) match the point tracked as
                    // last, such as the second Maximum bounding a flat top.
                    if (purgingProfilePoints[i].Type == lastSpecialPurgingProfilePoint.Type && Math.Abs(purgingProfilePoints[i].Point.Y - lastSpecialPurgingProfilePoint.Point.Y) < 0.00000001)
                    {
                        purgingProfilePoints.RemoveAt(i);
                    }

                    if (i < purgingProfilePoints.Count)
                        lastSpecialPurgingProfilePoint = purgingProfilePoints[i];
                }
            }
            return purgingProfilePoints;
        }

        public static List<SpecialRoughingProfilePoint> CreateSpecialRoughingProfilePoints(List<IContourCurve> curves, TypeOfRoughingProfile typeOfRoughingProfile)
        {
            var lst = curves.ToList<ICurve>();
            var directions = MakeDirections(lst);
            return FindSpecialRoughingProfilePoints(lst, directions, typeOfRoughingProfile);
        }

        public static List<SpecialRoughingProfilePoint> CreateCleanedSpecialRoughingProfilePoints(List<IContourCurve> curves, TypeOfRoughingProfile typeOfRoughingProfile)
        {
            return RemoveDoubleExtremaEntries(CreateSpecialRoughingProfilePoints(curves, typeOfRoughingProfile));
        }
    }

    /// <summary>
    /// Immutable result: a turning point, whether it is a high or a low, and the profile type
    /// passed through from the caller.
    /// </summary>
    public class SpecialRoughingProfilePoint
    {
        public SpecialRoughingProfilePoint(IPoint point, TypeOfSpecialRoughingProfilePoint typeOfSpecialRoughingProfilePoint, TypeOfRoughingProfile typeOfProfile)
        {
            Point = point;
            Type = typeOfSpecialRoughingProfilePoint;
            TypeOfProfile = typeOfProfile;
        }

        public IPoint Point { get; }
        public TypeOfSpecialRoughingProfilePoint Type { get; }
        public TypeOfRoughingProfile TypeOfProfile { get; }
    }
}
