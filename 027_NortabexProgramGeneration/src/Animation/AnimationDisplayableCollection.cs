/*
 * Abstract base for the animation displayable collections, holding the NC graph that each derived
 * collection passes up through its constructor.
 */
using Nortabex.Visualization.Common;
using Nortabex.Visualization.Common.Animation;

namespace Nortabex.ProgramGeneration.Animation
{
   public abstract class AnimationDisplayableCollection : IAnimationDisplayableCollection
   {
      public AnimationDisplayableCollection(INcGraph ncGraph)
      {
         NcGraph = ncGraph;
      }

      public INcGraph NcGraph { get; }
   }
}
