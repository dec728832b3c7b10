/*
 * Walks the NC curves and replaces each arc that has the cutting radius but no profile arc sharing
 * its centre. The replacement takes the profile curves lying between the arc's end points, joined
 * with the arc's two neighbours into one chain. That chain takes the place of the neighbours and
 * the arc. ncIndices is edited in step with ncCurves, and the same ncCurves list, changed in
 * place, is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Extensions;

namespace Nortabex.ProgramGeneration
{
   [ExcludedFromCodeAnalysis]
   public class ToolArcsDeleter : IToolArcsDeleter
   {
      public List<IContourCurve> DeleteToolArcs(List<IContourCurve> profileCurves, List<IContourCurve> ncCurves,
         double cuttingRadius,
         List<int> ncIndices)
      {
         // The bound is re-read each pass because the list shrinks or grows as arcs are replaced.
         // Index i-1 must exist, so the walk starts at index 1.
         for (var i = 1; i < ncCurves.Count - 1; i++)
         {
            // i stops one before the last curve, so ncCurves[i + 1] also exists.
            if (!IsCurveUncut(i)) continue;

            ptInsertAllowedMpcControlled(i);
         }

         return ncCurves;

         void ptInsertAllowedMpcControlled(int i)
         {
            var intersectedProfileCurves = profileCurves
               .ToList<ICurve>()
               .GetCurvesBetween(ncCurves[i].StartPoint.ToPoint2D(), ncCurves[i].EndPoint.ToPoint2D())
               .OfType<IContourCurve>()
               .ToList();
            // When no profile curves lie between the arc's ends, the arc and its index entry stay
            // as they are.
            if (intersectedProfileCurves.Count > 0)
            {
               var curvesBetween = JoinNcCurves(i, intersectedProfileCurves);
               // The arc's index entry is replaced by one -1 for each curve in the joined result
               // beyond two; Range cannot take a negative count, hence the guard. Example: a
               // joined result of 4 curves inserts 2 entries of -1. Surplus entries are then
               // removed at i until ncIndices is no longer than ncCurves.
               ncIndices.RemoveAt(i);
               if (curvesBetween.Count() - 2 >= 0)
                  ncIndices.InsertRange(i, Enumerable
                     .Range(1, curvesBetween.Count() - 2).Select(x => -1).ToList());
               while (ncIndices.Count > ncCurves.Count)
               {
                  ncIndices.RemoveAt(i);
               }
            }
         }

         List<IContourCurve> JoinNcCurves(int i,  List<IContourCurve> curvesBetween)
         {
             List<IContourCurve> result = AddCurvesToNcCurves(i, curvesBetween);

             // Removing from i + 1 down to i - 1 keeps the lower indices valid. The joined chain
             // then goes in where the first neighbour was.
             ncCurves.Remove(ncCurves[i + 1]);
             ncCurves.RemoveAt(i);
             ncCurves.Remove(ncCurves[i - 1]);
             ncCurves.InsertRange(i - 1, result);
             return result;
         }

         List<IContourCurve> AddCurvesToNcCurves(int i, List<IContourCurve> curvesBetween)
         {
             var result = new List<IContourCurve> {ncCurves[i - 1]};
             result.AddRange(curvesBetween);
             result.Add(ncCurves[i + 1]);
             return result.JoinCurves();
         }

         // Both tolerances are 1e-8: on the arc radius against cuttingRadius, and on the distance
         // between this arc's centre and each profile arc centre.
         bool IsCurveUncut(int x) => 
            ncCurves[x] is Arc && Math.Abs(((Arc) ncCurves[x]).Radius - cuttingRadius) < 1e-8 && 
            profileCurves.Count(c => c is Arc i && i.Axis.Location.Distance(((Arc) ncCurves[x]).Axis.Location) < 1e-8) == 0;
      }
   }
}
