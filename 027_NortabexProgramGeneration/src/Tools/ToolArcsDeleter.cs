/*
 * Replaces interior NC arcs whose radius equals the cutting radius and whose centre matches no
 * profile arc with the profile curves lying between the arc's end points. Both ncCurves and the
 * parallel ncIndices list are edited in place. GetCurvesOfOpenProfile swaps the arc and its two
 * neighbours for the joined result of JoinWithNeighbours. DeleteToolArcs then resizes ncIndices,
 * marking the new entries with -1.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Extensions;

namespace Nortabex.ProgramGeneration.Tools
{
   [ExcludedFromCodeAnalysis]
   public class ToolArcsDeleter : IToolArcsDeleter
   {
      public List<ICurve> DeleteToolArcs(
         List<ICurve> profileCurves,
         List<ICurve> ncCurves,
         double cuttingRadius,
         List<int> ncIndices)
      {
         // The first and last curves are never tested because a replacement needs a preceding
         // and a following neighbour.
         for (int i = 1; i < ncCurves.Count - 1; i++)
         {
            // Arcs whose centre lies within 10e-9 of a profile arc's centre belong to the profile
            // and are kept.
            if (ncCurves[i] is Arc arc &&
                System.Math.Abs(arc.Radius - cuttingRadius) < 10e-9 &&
                profileCurves.Count(c => c is Arc profileArc && profileArc.Axis.Location.Distance(arc.Axis.Location) < 10e-9) == 0)
            {
               var curvesBetween = profileCurves.GetCurvesBetween(ncCurves[i].StartPoint.ToPoint2D(),
                                                                  ncCurves[i].EndPoint.ToPoint2D());

               if (curvesBetween.Count > 0)
               {
                  // Example: the neighbours plus two curves between, joined into three, replace
                  // three NC curves; ncIndices drops one entry and inserts one -1, so both lists
                  // keep the same length.
                  var curves =
                     GetCurvesOfOpenProfile(i, curvesBetween, ncCurves);
                  ncIndices.RemoveAt(i);
                  // Enumerable.Range throws on a negative count, so a join with fewer than two
                  // curves inserts nothing and the while loop trims instead.
                  if (curves.Count - 2 >= 0)
                  {
                     ncIndices.InsertRange(i,
                                           Enumerable.Range(1, curves.Count - 2).Select(_ => -1).ToList());
                  }

                  while (ncIndices.Count > ncCurves.Count)
                  {
                     ncIndices.RemoveAt(i);
                  }
               }
            }
         }

         return ncCurves;
      }

      private List<ICurve> GetCurvesOfOpenProfile(int i, List<ICurve> curvesBetween, List<ICurve> ncCurves)
      {
         var curvesForResult = JoinWithNeighbours(i, curvesBetween, ncCurves);

         // The highest index goes first so that i and i-1 still address the arc and its preceding
         // neighbour.
         ncCurves.Remove(ncCurves[i + 1]);
         ncCurves.RemoveAt(i);

         ncCurves.Remove(ncCurves[i - 1]);

         ncCurves.InsertRange(i - 1, curvesForResult);

         return curvesForResult;
      }

      private List<ICurve> JoinWithNeighbours(int i, List<ICurve> curvesBetween, List<ICurve> ncCurves)
      {
         // The result starts with the preceding and ends with the following neighbour.
         var curves = new List<ICurve>() { ncCurves[i - 1] };
         curves.AddRange(curvesBetween);
         curves.Add(ncCurves[i + 1]);

         return curves.JoinCurves();
      }
   }
}
