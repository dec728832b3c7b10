/*
 * Wraps a native three-dimensional axis-two placement with two optional directions, an axis and a
 * reference direction. Init takes the name, the location and a present flag for each direction.
 * Each direction then has its own set, unset, read and has methods, each forwarding to a separate
 * P/Invoke entry. The base class holds the native handle and ownership flag used by every call and
 * by Dispose. Wrappers returned by Axis, RefDirection and DownCast are all marked as owning their
 * pointers.
 */
namespace StepGeom {
    public class StepGeom_Axis2Placement3d : StepGeom_Placement {
        /// <summary>
        /// Wraps an existing pointer; ownership decides whether Dispose deletes it.
        /// </summary>
        internal StepGeom_Axis2Placement3d(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        public override void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != System.IntPtr.Zero) {
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
                        // Ownership is cleared before the delete so the pointer is freed at most
                        // once, even if Dispose runs again.
                        SWIG.OCCwrapCSharpPINVOKE.delete_StepGeom_Axis2Placement3d(swigCPtr);
                    }
                    // Zeroing the handle makes any later Dispose skip the native delete.
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// The wrapper created here owns its new native object.
        /// </summary>
        public StepGeom_Axis2Placement3d() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_Axis2Placement3d(), true) {
        }

        /// <summary>
        /// Flags and directions go in pairs: hasAaxis with aAxis and hasArefDirection with
        /// aRefDirection, so either direction can be marked absent on its own.
        /// </summary>
        public void Init(TCollection.TCollection_HAsciiString aName, StepGeom_CartesianPoint aLocation, bool hasAaxis, StepGeom_Direction aAxis, bool hasArefDirection, StepGeom_Direction aRefDirection) {
            SWIG.OCCwrapCSharpPINVOKE.StepGeom_Axis2Placement3d_Init(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aLocation), hasAaxis, Standard.Standard_Transient.getCPtr(aAxis), hasArefDirection, Standard.Standard_Transient.getCPtr(aRefDirection));
            // Pending native errors from Init are rethrown as managed exceptions.
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetAxis(StepGeom_Direction aAxis) {
            SWIG.OCCwrapCSharpPINVOKE.StepGeom_Axis2Placement3d_SetAxis(swigCPtr, Standard.Standard_Transient.getCPtr(aAxis));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// No pending-exception check follows this call, unlike SetAxis.
        /// </summary>
        public void UnSetAxis() {
            SWIG.OCCwrapCSharpPINVOKE.StepGeom_Axis2Placement3d_UnSetAxis(swigCPtr);
        }

        public StepGeom_Direction Axis() {
            // Each call wraps the returned pointer in a new owning wrapper.
            StepGeom_Direction ret = new StepGeom_Direction(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Axis2Placement3d_Axis(swigCPtr), true);
            return ret;
        }

        public bool HasAxis() {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_Axis2Placement3d_HasAxis(swigCPtr);
            return ret;
        }

        /// <summary>
        /// Changes only the reference direction; the axis and its flag are left to their own
        /// methods.
        /// </summary>
        public void SetRefDirection(StepGeom_Direction aRefDirection) {
            SWIG.OCCwrapCSharpPINVOKE.StepGeom_Axis2Placement3d_SetRefDirection(swigCPtr, Standard.Standard_Transient.getCPtr(aRefDirection));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void UnSetRefDirection() {
            SWIG.OCCwrapCSharpPINVOKE.StepGeom_Axis2Placement3d_UnSetRefDirection(swigCPtr);
        }

        public StepGeom_Direction RefDirection() {
            // Same wrapping as Axis: a new owning wrapper on each call.
            StepGeom_Direction ret = new StepGeom_Direction(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Axis2Placement3d_RefDirection(swigCPtr), true);
            return ret;
        }

        public bool HasRefDirection() {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_Axis2Placement3d_HasRefDirection(swigCPtr);
            return ret;
        }

        public static new string get_type_name() {
            string ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_Axis2Placement3d_get_type_name();
            return ret;
        }

        public static new StepGeom_Axis2Placement3d DownCast(Standard.Standard_Transient T) {
            // The managed result always exists; whether it refers to a native object depends on
            // the native cast.
            StepGeom_Axis2Placement3d ret = new StepGeom_Axis2Placement3d(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Axis2Placement3d_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
