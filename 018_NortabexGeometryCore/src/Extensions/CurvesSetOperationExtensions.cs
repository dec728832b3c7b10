/*
 * Merges an area into an envelope in place. An empty area changes nothing, and an empty envelope
 * simply takes the area's curves. Otherwise both become faces, and their union's boundary curves
 * are gap-closed and replace the envelope.
 */
namespace Nortabex.Geometry.Core.Extensions
{
   using System.Collections.Generic;
   using System.Linq;

   using Nortabex.Annotations;
   using Nortabex.Geometry.Common;
   using Nortabex.Geometry.Core.Classes;
   using Nortabex.Geometry.Core.Classes.Shapes;
   using Nortabex.Geometry.Core.Tools;

   public static class CurvesSetOperationExtensions
   {
      [ExcludedFromCodeAnalysis]
      public static void AddArea(this List<ICurve> envelope, ICollection<ICurve> area)
      {
         if (!area.Any())
         {
            return;
         }

         if (envelope.Any())
         {
            // If the union or the gap closing throws, the exception is swallowed and the envelope
            // keeps its curves, because it is cleared only after CloseGaps returns.
            try
            {
               List<ICurve> closedCurves = CloseTools.CloseGaps(new Face(envelope).Union(new Face(area)).Curves.ToList(), false, out CloseTools.ClosingError closingError);
               envelope.Clear();
               envelope.AddRange(closedCurves);
            }
            catch (System.Exception)
            {
            }
         }
         else
         {
            envelope.AddRange(area);
         }
      }
   }
}
