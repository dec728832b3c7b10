/*
 * Wraps a native axis-one placement and reaches it through P/Invoke entries in
 * SWIG.OCCwrapCSharpPINVOKE, using the native handle and ownership flag kept by the base class.
 * The public constructor allocates a native object and owns it; the internal one wraps a pointer
 * that already exists. Init sets the name, location and optional axis in one call. SetAxis,
 * UnSetAxis, Axis and HasAxis change or read the axis later. Dispose frees the native object once
 * and then passes control to the base.
 */
namespace StepGeom {
    public class StepGeom_Axis1Placement : StepGeom_Placement {
        /// <summary>
        /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose will delete it.
        /// </summary>
        internal StepGeom_Axis1Placement(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        public override void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != System.IntPtr.Zero) {
                    if(swigCMemOwn) {
                        // Ownership is cleared before the delete, so a repeated Dispose never
                        // frees this pointer a second time.
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_StepGeom_Axis1Placement(swigCPtr);
                    }
                    // With the handle zeroed, later Dispose calls skip the delete and go straight
                    // to finalizer suppression and the base call.
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// Passing true makes this wrapper responsible for the native object it just created.
        /// </summary>
        public StepGeom_Axis1Placement() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_Axis1Placement(), true) {
        }

        /// <summary>
        /// hasAaxis tells the native side whether aAxis counts as present; each object goes across
        /// as its native pointer via Standard_Transient.getCPtr.
        /// </summary>
        public void Init(TCollection.TCollection_HAsciiString aName, StepGeom_CartesianPoint aLocation, bool hasAaxis, StepGeom_Direction aAxis) {
            SWIG.OCCwrapCSharpPINVOKE.StepGeom_Axis1Placement_Init(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aLocation), hasAaxis, Standard.Standard_Transient.getCPtr(aAxis));
            // Errors raised during the native call are recorded as pending and rethrown here as
            // managed exceptions.
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetAxis(StepGeom_Direction aAxis) {
            SWIG.OCCwrapCSharpPINVOKE.StepGeom_Axis1Placement_SetAxis(swigCPtr, Standard.Standard_Transient.getCPtr(aAxis));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void UnSetAxis() {
            SWIG.OCCwrapCSharpPINVOKE.StepGeom_Axis1Placement_UnSetAxis(swigCPtr);
        }

        public StepGeom_Direction Axis() {
            // Each call builds a new wrapper marked as owning its pointer, so disposing it runs
            // the direction's own delete entry.
            StepGeom_Direction ret = new StepGeom_Direction(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Axis1Placement_Axis(swigCPtr), true);
            return ret;
        }

        public bool HasAxis() {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_Axis1Placement_HasAxis(swigCPtr);
            return ret;
        }

        public static new string get_type_name() {
            string ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_Axis1Placement_get_type_name();
            return ret;
        }

        public static new StepGeom_Axis1Placement DownCast(Standard.Standard_Transient T) {
            // The managed result is always a new object; whether it refers to a native object
            // depends on what the native cast returns.
            StepGeom_Axis1Placement ret = new StepGeom_Axis1Placement(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Axis1Placement_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
