/*
 * Wraps a native representation item whose only own data is a name, set by Init or SetName and
 * read by Name. The base class holds the native handle and ownership flag. StepRepr_Representation
 * returns these items from ItemsValue, and StepRepr_RepresentationMap uses one as its mapping
 * origin.
 */
namespace StepRepr {
    public class StepRepr_RepresentationItem : MMgt.MMgt_TShared {
        /// <summary>
        /// Wraps an existing pointer; cMemoryOwn decides whether Dispose deletes it.
        /// </summary>
        internal StepRepr_RepresentationItem(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        public override void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != System.IntPtr.Zero) {
                    // Clearing ownership before the delete keeps a repeated Dispose from freeing
                    // the pointer twice.
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_StepRepr_RepresentationItem(swigCPtr);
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
        public StepRepr_RepresentationItem() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepRepr_RepresentationItem(), true) {
        }

        public void Init(TCollection.TCollection_HAsciiString aName) {
            // Init and SetName both pass the name through as a native pointer.
            SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationItem_Init(swigCPtr, Standard.Standard_Transient.getCPtr(aName));
            // Errors recorded natively during Init are rethrown here.
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetName(TCollection.TCollection_HAsciiString aName) {
            SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationItem_SetName(swigCPtr, Standard.Standard_Transient.getCPtr(aName));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public TCollection.TCollection_HAsciiString Name() {
            // Each call gives a new owning wrapper around the native name.
            TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationItem_Name(swigCPtr), true);
            return ret;
        }

        public static new string get_type_name() {
            string ret = SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationItem_get_type_name();
            return ret;
        }

        public static new StepRepr_RepresentationItem DownCast(Standard.Standard_Transient T) {
            // Always a new managed wrapper; whether it refers to a native item depends on the
            // native cast.
            StepRepr_RepresentationItem ret = new StepRepr_RepresentationItem(SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationItem_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
