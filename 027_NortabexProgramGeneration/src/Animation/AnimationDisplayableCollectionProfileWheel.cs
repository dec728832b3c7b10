/*
 * Collection for a profile wheel with one dresser, adding a dresser graph pair and a marker graph
 * to the dressing collection. The NC graph, wheel and contour graphs travel up the base
 * constructor chain before the dresser and marker are stored, and all are get-only afterwards.
 */
using System.Collections.Generic;
using Nortabex.Annotations;
using Nortabex.Visualization.Common;
using Nortabex.Visualization.Common.Animation;

namespace Nortabex.ProgramGeneration.Animation
{
   [Immutable]
   public class AnimationDisplayableCollectionProfileWheel : AnimationDisplayableCollectionDressing,
                                                             IAnimationDisplayableCollectionProfileWheel
   {
      public AnimationDisplayableCollectionProfileWheel(INcGraph              ncGraph,
                                                        IDisplayableGraphPair wheel,
                                                        List<IContourGraph>   contourGraphs,
                                                        IDisplayableGraphPair dresser,
                                                        IDisplayableGraph     marker)
         : base(ncGraph,
                wheel,
                contourGraphs)
      {
         Dresser = dresser;
         Marker = marker;
      }

      public IDisplayableGraphPair Dresser { get; }
      /// <summary>
      /// Unlike the wheel and dresser, the marker is a single displayable graph rather than a graph
      /// pair.
      /// </summary>
      public IDisplayableGraph     Marker { get; }
   }
}
