/*
 * Wraps a native representation map that links a representation item, the mapping origin, to the
 * representation it maps. Init sets both links together, and each has its own setter and getter
 * afterwards. It connects the StepRepr_RepresentationItem and StepRepr_Representation wrappers.
 * The base class holds the native handle and ownership flag used by all calls and Dispose.
 */
namespace StepRepr {
    public class StepRepr_RepresentationMap : MMgt.MMgt_TShared {
        /// <summary>
        /// Wraps an existing pointer; cMemoryOwn decides whether Dispose deletes it.
        /// </summary>
        internal StepRepr_RepresentationMap(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        public override void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != System.IntPtr.Zero) {
                    // Ownership is cleared before the delete so the native object is freed at most
                    // once.
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_StepRepr_RepresentationMap(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// Passing true makes this wrapper own the new native map.
        /// </summary>
        public StepRepr_RepresentationMap() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepRepr_RepresentationMap(), true) {
        }

        /// <summary>
        /// The origin item and the mapped representation go across as native pointers via
        /// Standard_Transient.getCPtr, origin first.
        /// </summary>
        public void Init(StepRepr_RepresentationItem aMappingOrigin, StepRepr_Representation aMappedRepresentation) {
            SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationMap_Init(swigCPtr, Standard.Standard_Transient.getCPtr(aMappingOrigin), Standard.Standard_Transient.getCPtr(aMappedRepresentation));
            // Pending native errors from Init are rethrown as managed exceptions.
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Changes only the origin; the mapped representation is left as it was.
        /// </summary>
        public void SetMappingOrigin(StepRepr_RepresentationItem aMappingOrigin) {
            SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationMap_SetMappingOrigin(swigCPtr, Standard.Standard_Transient.getCPtr(aMappingOrigin));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public StepRepr_RepresentationItem MappingOrigin() {
            // Each call builds a new owning item wrapper around the native origin.
            StepRepr_RepresentationItem ret = new StepRepr_RepresentationItem(SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationMap_MappingOrigin(swigCPtr), true);
            return ret;
        }

        /// <summary>
        /// Changes only the mapped representation; the origin stays the same.
        /// </summary>
        public void SetMappedRepresentation(StepRepr_Representation aMappedRepresentation) {
            SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationMap_SetMappedRepresentation(swigCPtr, Standard.Standard_Transient.getCPtr(aMappedRepresentation));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public StepRepr_Representation MappedRepresentation() {
            // Each call returns a new owning representation wrapper.
            StepRepr_Representation ret = new StepRepr_Representation(SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationMap_MappedRepresentation(swigCPtr), true);
            return ret;
        }

        public static new string get_type_name() {
            string ret = SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationMap_get_type_name();
            return ret;
        }

        public static new StepRepr_RepresentationMap DownCast(Standard.Standard_Transient T) {
            // A new managed wrapper is always returned; whether it refers to a native map depends
            // on the native cast.
            StepRepr_RepresentationMap ret = new StepRepr_RepresentationMap(SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationMap_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
