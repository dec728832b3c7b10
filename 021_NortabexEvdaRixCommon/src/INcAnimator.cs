/*
 * Steps through, resets and plays an NC animation; CanHalfSpeed and CanDoubleSpeed report whether
 * a speed change is allowed, and Animate returns a Task.
 */
using System.Threading.Tasks;

namespace Nortabex.EvdaRix.Common
{
    public interface INcAnimator
    {
        void Reset();
        void StepBackward();
        void StepForward();
        void DoubleSpeed();
        void HalfSpeed();
        bool CanHalfSpeed();
        bool CanDoubleSpeed();
        bool AnimationAvailable { get; }
        Task Animate();
    }
}
