/*
 * Wraps a native bounded curve, a subtype of curve. Besides construction, it only adds Dispose,
 * its type name and DownCast. Every other behaviour comes from the base classes, which keep the
 * native handle and ownership flag.
 */
namespace StepGeom {
    public class StepGeom_BoundedCurve : StepGeom_Curve {
        /// <summary>
        /// Wraps an existing pointer; cMemoryOwn decides whether Dispose deletes it.
        /// </summary>
        internal StepGeom_BoundedCurve(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        public override void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != System.IntPtr.Zero) {
                    // Ownership is cleared before the delete, so a repeated Dispose skips it.
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_StepGeom_BoundedCurve(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// Passing true ties the lifetime of the new native object to this wrapper.
        /// </summary>
        public StepGeom_BoundedCurve() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_BoundedCurve(), true) {
        }

        public static new string get_type_name() {
            string ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_BoundedCurve_get_type_name();
            return ret;
        }

        public static new StepGeom_BoundedCurve DownCast(Standard.Standard_Transient T) {
            // Always a new managed wrapper; its target depends on what the native cast returns.
            StepGeom_BoundedCurve ret = new StepGeom_BoundedCurve(SWIG.OCCwrapCSharpPINVOKE.StepGeom_BoundedCurve_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
