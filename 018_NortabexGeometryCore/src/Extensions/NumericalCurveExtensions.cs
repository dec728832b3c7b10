/*
 * Reverses a chain of numerical control curves: the curves come back in opposite order and each
 * one is reversed, so A then B becomes reversed B then reversed A.
 */
namespace Nortabex.Geometry.Core.Extensions
{
   using System.Collections.Generic;

   using Nortabex.Geometry.Common;

   public static class NumericalCurveExtensions
   {
      public static List<INumericalControlCurve> ChangeDirection(this List<INumericalControlCurve> numericalControlCurves)
      {
         var newcurves = new List<INumericalControlCurve>();

         for (int i = numericalControlCurves.Count - 1; i >= 0; --i)
         {
            newcurves.Add((INumericalControlCurve)numericalControlCurves[i].Reverse());
         }

         return newcurves;
      }
   }
}
