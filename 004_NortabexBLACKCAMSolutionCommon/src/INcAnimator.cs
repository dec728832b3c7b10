/*
 * Resets, steps and plays an NC animation; speed is doubled or halved after checking
 * CanDoubleSpeed or CanHalfSpeed, and Animate runs as a Task.
 */
using System.Threading.Tasks;

namespace Nortabex.BLACKCAMSolution.Common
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
