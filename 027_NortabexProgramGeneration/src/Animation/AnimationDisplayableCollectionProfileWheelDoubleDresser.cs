/*
 * Collection for a profile wheel dressed by two dressers, a master and a slave, sharing the
 * dressing base with the single-dresser collection. The NC graph, wheel and contour graphs pass up
 * through the base constructors. Each dresser then gets its own graph pair and its own marker
 * graph.
 */
using System.Collections.Generic;
using Nortabex.Annotations;
using Nortabex.Visualization.Common;
using Nortabex.Visualization.Common.Animation;

namespace Nortabex.ProgramGeneration.Animation
{
   [Immutable]
   public class AnimationDisplayableCollectionProfileWheelDoubleDresser : AnimationDisplayableCollectionDressing,
                                                                          IAnimationDisplayableCollectionProfileWheelDoubleDresser
   {
      /// <summary>
      /// Arguments must keep the master-then-slave order for both the dressers and the markers. The
      /// two dressers share one type and the two markers share another, so a swapped call still
      /// compiles but silently exchanges the roles.
      /// </summary>
      public AnimationDisplayableCollectionProfileWheelDoubleDresser(INcGraph              ncGraph,
                                                                     IDisplayableGraphPair wheel,
                                                                     List<IContourGraph>   contourGraphs,
                                                                     IDisplayableGraphPair masterDresser,
                                                                     IDisplayableGraphPair slaveDresser,
                                                                     IDisplayableGraph     masterDresserMarker,
                                                                     IDisplayableGraph     slaveDresserMarker)
         : base(ncGraph,
                wheel,
                contourGraphs)
      {
         MasterDresser = masterDresser;
         SlaveDresser = slaveDresser;
         MasterDresserMarker = masterDresserMarker;
         SlaveDresserMarker = slaveDresserMarker;
      }

      public IDisplayableGraphPair MasterDresser { get; }
      public IDisplayableGraphPair SlaveDresser { get; }

      public IDisplayableGraph MasterDresserMarker { get; }
      public IDisplayableGraph SlaveDresserMarker { get; }
   }
}
