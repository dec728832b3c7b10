using System.Collections.Generic;
using System.Threading.Tasks;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;

namespace Nortabex.BLACKCAMSolution.Core.Animation
{
    /// <summary>
    /// Steps the tool of an animated diagram along a program's track points. Before the first step the tool stands
    /// where its diagram built it. Animate plays the steps left, waiting Delay milliseconds after each; doubling the
    /// speed halves the delay, down to MinimumDelay, and halving it doubles the delay, up to MaximumDelay.
    /// </summary>
    public class NcAnimator : INcAnimator
    {
        private const int MinimumDelay = 5;
        private const int MaximumDelay = 1280;

        public NcAnimator(IAnimatedDiagram diagram, IReadOnlyList<IPoint> points)
        {
            Diagram = diagram;
            Points = points;
        }

        public bool AnimationAvailable => Diagram != null && Points.Count > 0;

        private IAnimatedDiagram Diagram { get; }
        private IReadOnlyList<IPoint> Points { get; }
        private int Index { get; set; } = -1;
        private int Delay { get; set; } = 40;

        public void Reset() => Step(0);

        public void StepForward() => Step(Index + 1);

        public void StepBackward() => Step(Index - 1);

        public void DoubleSpeed() => Delay = CanDoubleSpeed() ? Delay / 2 : Delay;

        public void HalfSpeed() => Delay = CanHalfSpeed() ? Delay * 2 : Delay;

        public bool CanHalfSpeed() => Delay < MaximumDelay;

        public bool CanDoubleSpeed() => Delay > MinimumDelay;

        /// <summary>
        /// Plays from the current step to the last; at the last step it starts over.
        /// </summary>
        public async Task Animate()
        {
            if (Index == Points.Count - 1)
                Reset();
            while (Index < Points.Count - 1)
            {
                StepForward();
                await Task.Delay(Delay);
            }
        }

        private void Step(int index)
        {
            if (index < 0 || index >= Points.Count)
                return;
            Index = index;
            Diagram.Animate(Points[index]);
        }
    }
}
