/*
 * Contract for a view model that animates NC curve lines: it exposes a cancellation source for the
 * animation task, a running flag, the current line index, a timestamp, and stop and start/pause
 * commands.
 */
using System;
using System.Threading;

namespace Nortabex.BLACKCAMSolution.Common
{
    public interface IAnimationViewModel
    {
        CancellationTokenSource          AnimationTaskToken      { get; }
        bool                             IsAnimationRunning      { get; set; }
        int                              CurrentNcCurveLineIndex { get; set; }
        DateTime                         LastTime                { get; set; }
        void                             StopAnimation();
        void                             StartPauseAnimation();
    }
}
