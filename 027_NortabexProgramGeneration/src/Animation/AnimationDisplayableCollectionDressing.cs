/*
 * Extends the base collection with the grinding wheel as a graph pair and a list of contour
 * graphs. The constructor hands the NC graph to the base first and then sets both values. The
 * profile-wheel collections build on this class.
 */
using System.Collections.Generic;
using Nortabex.Annotations;
using Nortabex.Visualization.Common;
using Nortabex.Visualization.Common.Animation;

namespace Nortabex.ProgramGeneration.Animation
{
   [Immutable]
   public class AnimationDisplayableCollectionDressing : AnimationDisplayableCollection,
                                                         IAnimationDisplayableCollectionDressing
   {
      public AnimationDisplayableCollectionDressing(INcGraph                 ncGraph,
                                                    IDisplayableGraphPair    wheel,
                                                    List<IContourGraph> contourGraphs) : base(ncGraph)
      {
         Wheel          = wheel;
         ContourGraphs  = contourGraphs;
      }

      /// <summary>
      /// Get-only properties, so the wheel and contour list reference cannot be reassigned after
      /// construction.
      /// </summary>
      public IDisplayableGraphPair Wheel { get; }
      public List<IContourGraph>   ContourGraphs { get; }
   }
}
