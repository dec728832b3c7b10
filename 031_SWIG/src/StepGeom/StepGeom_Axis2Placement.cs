/*
 * Wraps a native selection type that holds either a 2D or a 3D axis-two placement. Unlike the
 * sibling placement classes, it keeps its own handle. The base receives the pointer converted by
 * the upcast entry, while swigCPtr keeps the raw pointer that this class's own native calls use.
 * CaseNum asks the native side to classify an entity. Axis2Placement2d and Axis2Placement3d return
 * the held value as one kind or the other.
 */
namespace StepGeom {
    public class StepGeom_Axis2Placement : StepData.StepData_SelectType {
        /// <summary>
        /// Raw native pointer used by this class's calls; the base class holds the upcast pointer
        /// separately.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;

        internal StepGeom_Axis2Placement(System.IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Axis2Placement_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Same as the two-argument form but also passes Parent on to the base.
        /// </summary>
        internal StepGeom_Axis2Placement(System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Axis2Placement_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null wrapper maps to a zero handle, so null can be handed to native calls.
        /// </summary>
        internal static System.Runtime.InteropServices.HandleRef getCPtr(StepGeom_Axis2Placement obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Finalizer falls back to Dispose when no explicit call was made; Dispose then suppresses
        /// it.
        /// </summary>
        ~StepGeom_Axis2Placement() {
            Dispose();
        }

        public override void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != System.IntPtr.Zero) {
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_StepGeom_Axis2Placement(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public StepGeom_Axis2Placement() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_Axis2Placement(), true) {
        }

        /// <summary>
        /// Native errors raised while classifying ent surface here as a managed exception.
        /// </summary>
        public override int CaseNum(Standard.Standard_Transient ent) {
            int ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_Axis2Placement_CaseNum(swigCPtr, Standard.Standard_Transient.getCPtr(ent));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public StepGeom_Axis2Placement2d Axis2Placement2d() {
            // The held value comes back as a new wrapper that owns its pointer; 109 does the same
            // for the 3D kind.
            StepGeom_Axis2Placement2d ret = new StepGeom_Axis2Placement2d(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Axis2Placement_Axis2Placement2d(swigCPtr), true);
            return ret;
        }

        public StepGeom_Axis2Placement3d Axis2Placement3d() {
            StepGeom_Axis2Placement3d ret = new StepGeom_Axis2Placement3d(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Axis2Placement_Axis2Placement3d(swigCPtr), true);
            return ret;
        }
    }
}
