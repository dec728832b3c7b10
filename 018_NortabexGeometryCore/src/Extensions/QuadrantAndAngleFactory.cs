/*
 * Classifies the direction of a vector, or the chord of a 3D or 2D curve, into an axis direction
 * or quadrant together with its angle. Curves are reduced to a straight line from start point to
 * end point, and that line's start tangent goes through the vector classifier. GetAngleOfVector
 * maps the direction to an angle in [0, 2π).
 */
namespace Nortabex.Geometry.Core.Extensions
{
   using System;
   using System.Runtime.CompilerServices;

   using Nortabex.Geometry.Common;
   using Nortabex.Geometry2D.Tools.Profiling;

   public static class QuadrantAndAngleFactory
   {
      private const double Pi = Math.PI;

      private const double HalfPi = Math.PI / 2.0;

      private const double TwoPi = 2.0 * Math.PI;

      public static QuadrantAndAngle CreateQuadrant(this ICurve curve)
      {
         return CreateQuadrant<ICurve>(curve);
      }

      public static QuadrantAndAngle CreateQuadrant(this ICurve2D curve)
      {
         return CreateQuadrant<ICurve2D>(curve);
      }

      /// <summary>
      /// Only the end points are used, so an arc's result depends on its chord, not its tangent. 2D
      /// points are lifted to Z 0, and any other T gives null.
      /// </summary>
      private static QuadrantAndAngle CreateQuadrant<T>(T curve)
      {
         Core.Classes.Curves.Line GetLine()
         {
            if (curve as ICurve is ICurve iCurve)
            {
               return new Core.Classes.Curves.Line(iCurve.StartPoint, iCurve.EndPoint);
            }

            if (curve as ICurve2D is ICurve2D iCurve2D)
            {
               return new Core.Classes.Curves.Line(iCurve2D.StartPoint.ToPoint(0.0), iCurve2D.EndPoint.ToPoint(0.0));
            }

            return null;
         }

         Core.Classes.Curves.Line line = GetLine();
         if (line is null)
         {
            return null;
         }

         return CreateQuadrant(line.StartDerivative.Tangent);
      }

      public static QuadrantAndAngle CreateQuadrant(this IVector vector)
      {
         double GetTolerance()
         {
            return 1e-08;
         }

         double angle = GetAngleOfVector(vector);
         if (angle < 0.0 - GetTolerance() && angle > TwoPi + GetTolerance())
         {
            throw new Exception("out of range");
         }

         // Bands of ±1e-08 around 0, 2π, π/2, π and 3π/2 map to axis directions, and everything
         // else falls into the open quadrant intervals. An angle just below 2π within the
         // tolerance counts as XPositive. For example, (0,-1) gives 3π/2 and so YNegative, while
         // (-1,-1) gives 5π/4 and so ThirdQuadrant.
         if (angle < 0.0 + GetTolerance() && angle > 0.0 - GetTolerance()
             || angle < TwoPi + GetTolerance() && angle > TwoPi - GetTolerance())
         {
            return new QuadrantAndAngle(Quadrant.XPositive, angle);
         }

         if (angle < HalfPi + GetTolerance() && angle > HalfPi - GetTolerance())
         {
            return new QuadrantAndAngle(Quadrant.YPositive, angle);
         }

         if (angle < Pi + GetTolerance() && angle > Pi - GetTolerance())
         {
            return new QuadrantAndAngle(Quadrant.XNegative, angle);
         }

         if (angle < (3 * Pi / 2) + GetTolerance() && angle > (3 * Pi / 2) - GetTolerance())
         {
            return new QuadrantAndAngle(Quadrant.YNegative, angle);
         }

         if (angle > 0.0 && angle < HalfPi)
         {
            return new QuadrantAndAngle(Quadrant.FirstQuadrant, angle);
         }

         if (angle > HalfPi && angle < Pi)
         {
            return new QuadrantAndAngle(Quadrant.SecondQuadrant, angle);
         }

         if (angle > Pi && angle < 3 * Pi / 2)
         {
            return new QuadrantAndAngle(Quadrant.ThirdQuadrant, angle);
         }

         if (angle > 3 * Pi / 2 && angle < TwoPi)
         {
            return new QuadrantAndAngle(Quadrant.FourthQuadrant, angle);
         }

         return null;
      }

      private static double GetAngleOfVector(IVector startDerivativeTangent)
      {
         // Atan2 returns a value in (-π, π], and adding 2π to negative results moves them into [0,
         // 2π). A zero vector gives 0.
         double res = Math.Atan2(startDerivativeTangent.Y, startDerivativeTangent.X);
         if (res < 0.0)
         {
            return res + TwoPi;
         }

         return res;
      }
   }
}
