/*
 * Holds point helpers used to turn point sequences into line paths and analyse them. ToLines
 * builds segments while skipping coincident neighbours. GetDerivativesAtPoints and
 * GetAnglesAtTransitions evaluate the corners between those segments. SplitAtDirectionChanges uses
 * the corner angles to cut a point list into runs. The two Remove methods thin out consecutive
 * near-duplicates, and both throw on an empty list because of First().
 */
namespace Nortabex.Geometry.Core.Extensions
{
   using System.Collections.Generic;
   using System.Linq;

   using Common;

   using Nortabex.Geometry.Common;
   using Nortabex.Geometry.Core.Classes;
   using Nortabex.Geometry.Core.Classes.Curves;
   using Nortabex.Geometry2D.Classes;

   public static class PointExtensions
   {
      /// <summary>
      /// Computes the signed doubled area of the triangle (point, start, end). A positive value
      /// means the point lies left of the directed line start→end. For start (0,0), end (1,0) and
      /// point (0,1) the area is 1, so the result is true. Points on the line give false.
      /// </summary>
      public static bool IsLeftOf(this IPoint point, Line line)
      {
         var area = ((line.StartPoint.X - point.X) * (line.EndPoint.Y - point.Y)) - ((line.StartPoint.Y - point.Y) * (line.EndPoint.X - point.X));

         return area > 0.0;
      }

      public static IPoint PointBetween(this IPoint point, IPoint otherPoint)
      {
         return new Point((point.X + otherPoint.X) / 2.0, (point.Y + otherPoint.Y) / 2.0, (point.Z + otherPoint.Z) / 2.0);
      }

      public static List<ICurve> ToLines(this List<IPoint> points)
      {
         if (points.Count < 2)
         {
            return new List<ICurve>();
         }

         var curves = new List<ICurve>();
         // Pairs closer than 1e-08 are skipped, so n points can yield fewer than n-1 lines.
         for (int i = 0; i < points.Count - 1; i++)
         {
            if (points[i].Distance(points[i + 1]) > 1e-08)
            {
               curves.Add(new Line(points[i], points[i + 1]));
            }
         }

         return curves;
      }

      /// <summary>
      /// Returns the start derivative, one derivative at each inner line junction from the tangent
      /// at that transition, and then the end derivative. With n distinct consecutive points this
      /// gives n derivatives, but skipped coincident points reduce the count.
      /// </summary>
      public static List<Derivative> GetDerivativesAtPoints(this List<IPoint> points, Derivative startDerivative, Derivative endDerivative)
      {
         var result = new List<Derivative>
                          {
                             startDerivative
                          };
         List<ICurve> lines = points.ToLines();
         for (int i = 0; i < lines.Count - 1; i++)
         {
            result.Add(new Derivative(lines[i].EndPoint, lines[i].GetTangentAtTransition(lines[i + 1])));
         }

         result.Add(endDerivative);

         return result;
      }

      /// <summary>
      /// Keeps a point only if its X differs by more than tolerance from the last kept point.
      /// GetNextIndex skips a run of equal X values, and the loop's increment then lands on the
      /// next differing point. For X values 0, 0, 1, 1, 2 the first point of each run is kept: 0, 1
      /// and 2.
      /// </summary>
      public static List<IPoint> RemoveXEqualFollowingPoints(this List<IPoint> points, double tolerance = 1e-12)
      {
         var filteredPoints = new List<IPoint>
                                 {
                                    points.First()
                                 };

         bool XDistanceBiggerAsTolerance(int currentIndex)
         {
            return System.Math.Abs(points[currentIndex].X - filteredPoints.Last().X) > tolerance;
         }

         int GetNextIndex(int currentIndex)
         {
            while (currentIndex < points.Count && !XDistanceBiggerAsTolerance(currentIndex))
            {
               currentIndex++;
            }

            return currentIndex - 1;

         }

         for (int i = 1; i < points.Count; i++)
         {
            if (XDistanceBiggerAsTolerance(i))
            {
               filteredPoints.Add(points[i]);
            }
            else
            {
               i = GetNextIndex(i);
            }
         }

         return filteredPoints;
      }




      public static List<IPoint> RemoveEqualFollowingPoints(this List<IPoint> points, double tolerance = 1e-12)
      {
         var filteredPoints = new List<IPoint>
                                 {
                                    points.First()
                                 };
         for (int i = 1; i < points.Count; i++)
         {
            // Each point is compared with the last kept point, not with its raw predecessor.
            if (!filteredPoints.Last().IsEqual(points[i], tolerance))
            {
               filteredPoints.Add(points[i]);
            }
         }

         return filteredPoints;
      }

      public static List<double> GetAnglesAtTransitions(this List<IPoint> points)
      {
         var vectors = new List<Vector2D>();
         var angles = new List<double>();
         // n points give n-1 segment vectors and n-2 angles. Angle i is the turn at point i+1.
         for (int i = 0; i < points.Count - 1; i++)
         {
            vectors.Add(new Vector2D(points[i].ToPoint2D(), points[i + 1].ToPoint2D()));
            if (i > 0)
            {
               angles.Add(vectors[i - 1].DeltaAngle(vectors[i]));
            }
         }

         return angles;
      }

      public static List<List<IPoint>> SplitAtDirectionChanges(this List<IPoint> points)
      {
         var index = FindStrongDirectionChanges();

         List<int> FindStrongDirectionChanges()
         {
            List<double> angles = GetAnglesAtTransitions(points);
            var strongDirectionChangesIndex = new List<int>();
            for (int i = 0; i < angles.Count; i++)
            {
               // A turn counts as strong when its absolute angle exceeds π/9, which is 20 degrees.
               if (System.Math.Abs(angles[i]) > System.Math.PI / 9.0)
               {
                  strongDirectionChangesIndex.Add(i);
               }
            }

            return strongDirectionChangesIndex;
         }

         List<List<IPoint>> GetSplitPointLists()
         {
            int firstIndex = 0;
            var splitPointList = new List<List<IPoint>>();
            foreach (int i in index)
            {
               // The run ends at the corner point i+1, and the next run starts there, so corner
               // points appear in both runs. For five points with a strong turn at angle 1, the
               // runs are points 0-2 and 2-4.
               splitPointList.Add(points.GetRange(firstIndex, i + 2 - firstIndex));
               firstIndex = i + 1;
            }

            AddEndOfList(splitPointList, firstIndex);

            return splitPointList;
         }

         void AddEndOfList(List<List<IPoint>> splitPointList, int startIndex)
         {
            // A trailing remainder is added only if it holds at least two points.
            if (startIndex >= points.Count - 1)
            {
               return;
            }

            splitPointList.Add(points.GetRange(startIndex, points.Count - startIndex));
         }

         return GetSplitPointLists();
      }
   }
}
