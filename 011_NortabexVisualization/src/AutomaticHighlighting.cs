/*
 * Switches the interactive context's automatic highlighting of the object under the cursor on and
 * off. Off clears the flag, unhighlights the selection and removes any dynamic highlight from the
 * detected object. On re-enables highlighting and, only if Off ran since the last On, redisplays
 * the detected object once and sets the flag again.
 */
using AIS;

namespace Nortabex.Visualization
{
    public class AutomaticHighlighting
    {
        public AutomaticHighlighting(AIS_InteractiveContext context)
        {
            Context = context;
            IsDetectedHighlighted = true;
        }

        private bool IsDetectedHighlighted { get; set; }
        private AIS_InteractiveContext Context { get; }

        public void On()
        {
            Context.SetAutomaticHilight(true);
            HighlightDetectedIfNeeded();
        }

        public void Off()
        {
            IsDetectedHighlighted = false;
            Context.UnhilightSelected(false);
            Context.SetAutomaticHilight(false);
            if (Context.HasDetected())
            {
                Context.DetectedInteractive().ClearDynamicHighlight(Context.MainPrsMgr());
                Context.UpdateCurrentViewer();
            }
        }

        private void HighlightDetectedIfNeeded()
        {
            if (!IsDetectedHighlighted && Context.HasDetected())
            {
                IsDetectedHighlighted = true;
                Context.DetectedInteractive().Redisplay();
            }
        }
    }
}
