/*
 * Wraps a native two-dimensional axis-two placement whose reference direction is optional. The
 * public constructor allocates a native object and owns it. Init then sets the name, location and
 * reference direction in one call. The set, unset, read and has methods change or query that
 * direction afterwards. Every operation passes the handle held by the base class to a P/Invoke
 * entry, and Dispose frees the native object only when this wrapper owns it.
 */
namespace StepGeom {
    public class StepGeom_Axis2Placement2d : StepGeom_Placement {
        internal StepGeom_Axis2Placement2d(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        public override void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != System.IntPtr.Zero) {
                    if(swigCMemOwn) {
                        // Clearing ownership first means a repeated Dispose never issues a second
                        // delete for this pointer.
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_StepGeom_Axis2Placement2d(swigCPtr);
                    }
                    // A zero handle marks the wrapper as released for any later Dispose.
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public StepGeom_Axis2Placement2d() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_Axis2Placement2d(), true) {
        }

        /// <summary>
        /// hasArefDirection travels alongside aRefDirection so the native side knows whether the
        /// direction counts as present.
        /// </summary>
        public void Init(TCollection.TCollection_HAsciiString aName, StepGeom_CartesianPoint aLocation, bool hasArefDirection, StepGeom_Direction aRefDirection) {
            SWIG.OCCwrapCSharpPINVOKE.StepGeom_Axis2Placement2d_Init(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aLocation), hasArefDirection, Standard.Standard_Transient.getCPtr(aRefDirection));
            // Native errors set as pending during Init are rethrown here.
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetRefDirection(StepGeom_Direction aRefDirection) {
            SWIG.OCCwrapCSharpPINVOKE.StepGeom_Axis2Placement2d_SetRefDirection(swigCPtr, Standard.Standard_Transient.getCPtr(aRefDirection));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Unlike SetRefDirection, this call is not followed by a pending-exception check.
        /// </summary>
        public void UnSetRefDirection() {
            SWIG.OCCwrapCSharpPINVOKE.StepGeom_Axis2Placement2d_UnSetRefDirection(swigCPtr);
        }

        public StepGeom_Direction RefDirection() {
            // Every call returns a separate owning wrapper, so two calls give two managed objects.
            StepGeom_Direction ret = new StepGeom_Direction(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Axis2Placement2d_RefDirection(swigCPtr), true);
            return ret;
        }

        public bool HasRefDirection() {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_Axis2Placement2d_HasRefDirection(swigCPtr);
            return ret;
        }

        /// <summary>
        /// static new hides the base member of the same name, so each type reports its own native
        /// type name.
        /// </summary>
        public static new string get_type_name() {
            string ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_Axis2Placement2d_get_type_name();
            return ret;
        }

        public static new StepGeom_Axis2Placement2d DownCast(Standard.Standard_Transient T) {
            // The result is a new owning wrapper even when T is not this type; what it points to
            // depends on the native cast.
            StepGeom_Axis2Placement2d ret = new StepGeom_Axis2Placement2d(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Axis2Placement2d_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
