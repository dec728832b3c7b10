/*
 * Intersects the infinite lines through two Line segments' end points in the XY plane and returns
 * null when they are nearly parallel.
 */
namespace Nortabex.Geometry.Core.Extensions
{
   using System;

   using Nortabex.Geometry.Common;
   using Nortabex.Geometry.Core.Classes;
   using Nortabex.Geometry.Core.Classes.Curves;

   public static class LineExtensions
   {
      public static IPoint Intersect(this Line line, Line other)
      {
         double x1 = line.StartPoint.X;
         double x2 = line.EndPoint.X;
         double x3 = other.StartPoint.X;
         double x4 = other.EndPoint.X;
         double y1 = line.StartPoint.Y;
         double y2 = line.EndPoint.Y;
         double y3 = other.StartPoint.Y;
         double y4 = other.EndPoint.Y;

         // d is the cross product of the two directions, and |d| below 1e-08 counts as parallel.
         // For example, (0,0)-(2,2) with (0,2)-(2,0) gives d = -8, x = -8/-8 = 1 and y = 1, so the
         // result is (1,1). The result has Z 0 and may lie outside both segments.
         double d = (y4 - y3) * (x2 - x1) - (y2 - y1) * (x4 - x3);

         double x = ((x4 - x3) * (x2 * y1 - x1 * y2) - (x2 - x1) * (x4 * y3 - x3 * y4)) / d;
         double y = ((y1 - y2) * (x4 * y3 - x3 * y4) - (y3 - y4) * (x2 * y1 - x1 * y2)) / d;

         var point = new Point(x, y, 0.0);

         return Math.Abs(d) < 1e-08 ? null : point;
      }
   }
}
