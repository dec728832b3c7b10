using System.Diagnostics;
using System.Windows.Forms;

namespace Nortabex.OCCControl {
    public class OCCControl : Control {
        /// <summary>
        /// Decided once per instance from the host process name, so the designer check does not
        /// depend on DesignMode, which is false in constructors and nested controls.
        /// </summary>
        private readonly bool _mDesignMode = Process.GetCurrentProcess().ProcessName.IndexOf("devenv", System.StringComparison.Ordinal) != -1;

        /// <summary>
        /// Public Constructor
        /// </summary>
        public OCCControl() {
        }
        /// <summary>
        /// Destructor
        /// </summary>
        ~OCCControl() {
            Dispose(false);
        }

        [DebuggerStepThrough]
        protected override void OnPaintBackground(System.Windows.Forms.PaintEventArgs pevent) {
            // Only paint the background when running inside the designer.
            if (_mDesignMode) {
                base.OnPaintBackground(pevent);
            }
        }

        [DebuggerStepThrough]
        protected override void OnMouseDown(MouseEventArgs e) {
            // Mouse wheel messages go to the focused control, so the click must take focus first.
            Focus(); // Give focus to the control so that we can receive MouseWheel events
            base.OnMouseDown(e);
        }
        
        protected override void OnMouseWheel(MouseEventArgs e) {
            // Wheel events reach handlers only while IsMouseOver is true; nothing in this class
            // sets it, so a host must raise and clear it on pointer enter and leave, otherwise
            // zooming never passes on.
            if (IsMouseOver) {
                base.OnMouseWheel(e);
            }
        }

        /// <summary>
        /// Has mouse entered the OCC control. used to stop third
        /// person control mapping zooming to to the OCC control zooming. 
        /// Usefull therefore when zooming in both the OCC element and thirdperson zoom simultainously. 
        /// </summary>
        public bool IsMouseOver { get; set; }

    }
}
