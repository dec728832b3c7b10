/*
 * Applies scaling, translation, mirroring or rotation to every element of a sequence. The generic
 * constraints make each element return its own type, so the result keeps the input's element type.
 */
namespace Nortabex.Geometry.Core.Extensions
{
   using System.Collections.Generic;
   using System.Linq;

   using Nortabex.Geometry.Common;
   using Nortabex.Geometry.Core.Classes;

   public static class TransformationExtensions
   {
      public static IEnumerable<T> Multiply<T>(this IEnumerable<T> curves, double scalar) where T : IScalable<T>
      {
         // ToList runs the transformation at once into a new list, instead of deferring it until
         // each enumeration.
         return curves.Select(x => x.Multiply(scalar)).ToList();
      }

      public static IEnumerable<T> Translate<T, TVector>(this IEnumerable<T> curves, TVector translation)
         where T : ITranslatable<T, TVector>
      {
         return curves.Select(x => x.Translate(translation)).ToList();
      }

      public static IEnumerable<T> Mirror<T, TAxis>(this IEnumerable<T> curves, TAxis axis) where T : IMirrorable<T, TAxis>
      {
         return curves.Select(x => x.Mirror(axis)).ToList();
      }

      public static IEnumerable<T> Rotate<T, TAxis>(this IEnumerable<T> curves, TAxis axis, double angle)
         where T : IRotatable<T, TAxis>
      {
         return curves.Select(x => x.Rotate(axis, angle)).ToList();
      }
   }
}
