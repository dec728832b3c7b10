using System;
using System.Threading;

namespace Nortabex.EvdaRix.Common
{
    /// <summary>
    /// A interface for the standard ViewModel of an animation controller.
    /// </summary>
    public interface IAnimationViewModel
    {
        /// <summary>
        /// Gets the token for the animation.
        /// </summary>
        CancellationTokenSource AnimationTaskToken { get; }

        /// <summary>
        /// Gets or sets if the animation is currently running.
        /// </summary>
        bool IsAnimationRunning { get; set; }

        /// <summary>
        /// Gets or sets the index of the current code line of the animation.
        /// </summary>
        int CurrentNcCurveLineIndex { get; set; }

        /// <summary>
        /// Gets or sets the time of the last animation step.
        /// </summary>
        DateTime LastTime { get; set; }

        /// <summary>
        /// Stops the animation and resets the ui.
        /// </summary>
        void StopAnimation();

        /// <summary>
        /// Starts or pauses the animation updates the UI.
        /// </summary>
        void StartPauseAnimation();
    }
}
