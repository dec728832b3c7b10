/*
 * Wraps a native boundary curve, a kind of composite curve on a surface. It adds no members of its
 * own beyond construction, Dispose, its type name and DownCast; everything else comes from the
 * base classes, which also hold the native handle and ownership flag.
 */
namespace StepGeom {
    public class StepGeom_BoundaryCurve : StepGeom_CompositeCurveOnSurface {
        /// <summary>
        /// Wraps an existing pointer; cMemoryOwn decides whether Dispose deletes it.
        /// </summary>
        internal StepGeom_BoundaryCurve(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        public override void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != System.IntPtr.Zero) {
                    // Clearing ownership before the delete keeps a repeated Dispose from freeing
                    // the pointer twice.
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_StepGeom_BoundaryCurve(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// The new native object is owned by this wrapper.
        /// </summary>
        public StepGeom_BoundaryCurve() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_BoundaryCurve(), true) {
        }

        public static new string get_type_name() {
            string ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_BoundaryCurve_get_type_name();
            return ret;
        }

        public static new StepGeom_BoundaryCurve DownCast(Standard.Standard_Transient T) {
            // The result is a new owning wrapper; whether it refers to a native object depends on
            // the native cast.
            StepGeom_BoundaryCurve ret = new StepGeom_BoundaryCurve(SWIG.OCCwrapCSharpPINVOKE.StepGeom_BoundaryCurve_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
