/*
 * Relays mouse events to subscribers after a host forwards them through OnMouseDown, OnMouseMove
 * and OnMouseUp. It also records the last move position and the press position, in both control
 * and screen coordinates. Press data is stored before MouseButtonPressed fires, so handlers can
 * read it. Move handlers run before LastX and LastY update, so during MouseMoved those properties
 * still hold the previous position.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using Nortabex.Annotations;
namespace Nortabex.Input
{
    public interface IObservableMouse
    {
        event EventHandler<MouseEventArgs> MouseButtonPressed;
        event EventHandler<MouseEventArgs> MouseMoved;
        event EventHandler<MouseEventArgs> MouseButtonReleased;

        int LastX { get; }
        int LastY { get; }

        int OnMouseDownX { get; }
        int OnMouseDownY { get; }

        /// <summary>
        /// Read from the pointer at the moment OnMouseDown runs, not derived from the event's
        /// control-relative X and Y.
        /// </summary>
        Point MouseDownOnScreen { get; }

        void OnMouseDown(MouseEventArgs e);
        void OnMouseUp(MouseEventArgs e);
        void OnMouseMove(MouseEventArgs e);
    }

    [ExcludedFromCodeAnalysis]
    public class ObservableMouse : IObservableMouse
    {
        #region Public Methods

        public event EventHandler<MouseEventArgs> MouseButtonPressed;
        public event EventHandler<MouseEventArgs> MouseMoved;
        public event EventHandler<MouseEventArgs> MouseButtonReleased;

        public int LastX { get; private set; }
        public int LastY { get; private set; }

        public int OnMouseDownX { get; private set; }
        public int OnMouseDownY { get; private set; }

        public Point MouseDownOnScreen { get; private set; }

        /// <summary>
        /// Call this method when mouse is pressed
        /// </summary>
        /// <param name="e"></param>
        public void OnMouseDown(MouseEventArgs e)
        {
            
            this.OnMouseDownX = e.X;
            this.OnMouseDownY = e.Y;
            this.MouseDownOnScreen = MouseTools.GetMousePositionOnScreen();
            

            MouseButtonPressed?.Invoke(this, e);
        }

        /// <summary>
        /// Call this method when mouse is released
        /// </summary>
        /// <param name="e"></param>
        public void OnMouseUp(MouseEventArgs e)
        {
            MouseButtonReleased?.Invoke(this, e);
        }

        /// <summary>
        /// Call this method on mouse movements
        /// </summary>
        /// <param name="e"></param>
        public void OnMouseMove(MouseEventArgs e)
        {
            // Raised first so handlers can subtract LastX and LastY from e.X and e.Y to get the
            // step just moved, e.g. last X 10, now 14 gives 4.
            MouseMoved?.Invoke(this, e);

            this.LastX = e.X;
            this.LastY = e.Y;

        }
        #endregion
    }
}
