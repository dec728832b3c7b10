/*
 * Wraps a native representation made of a name, an array of representation items and a context for
 * those items. Init sets all three at once, and each can also be set or read on its own later.
 * Items pass as an opaque array handle, SWIGTYPE_p_Handle_StepRepr_HArray1OfRepresentationItem.
 * ItemsValue and NbItems read single items and the count without exposing that array. The base
 * class holds the native handle and ownership flag used by every call and by Dispose.
 */
namespace StepRepr {
    public class StepRepr_Representation : MMgt.MMgt_TShared {
        /// <summary>
        /// Wraps an existing pointer; cMemoryOwn decides whether Dispose deletes it.
        /// </summary>
        internal StepRepr_Representation(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        public override void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != System.IntPtr.Zero) {
                    // Clearing ownership before the delete means a repeated Dispose does not free
                    // the pointer again.
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_StepRepr_Representation(swigCPtr);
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
        public StepRepr_Representation() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepRepr_Representation(), true) {
        }

        /// <summary>
        /// The name and context pass through Standard_Transient.getCPtr, while the item array uses
        /// the opaque type's own getCPtr.
        /// </summary>
        public void Init(TCollection.TCollection_HAsciiString aName, SWIG.SWIGTYPE_p_Handle_StepRepr_HArray1OfRepresentationItem aItems, StepRepr_RepresentationContext aContextOfItems) {
            SWIG.OCCwrapCSharpPINVOKE.StepRepr_Representation_Init(swigCPtr, Standard.Standard_Transient.getCPtr(aName), SWIG.SWIGTYPE_p_Handle_StepRepr_HArray1OfRepresentationItem.getCPtr(aItems), Standard.Standard_Transient.getCPtr(aContextOfItems));
            // Native errors recorded as pending during Init are rethrown here.
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetName(TCollection.TCollection_HAsciiString aName) {
            SWIG.OCCwrapCSharpPINVOKE.StepRepr_Representation_SetName(swigCPtr, Standard.Standard_Transient.getCPtr(aName));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public TCollection.TCollection_HAsciiString Name() {
            // Returns a new owning wrapper around the native name on each call.
            TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(SWIG.OCCwrapCSharpPINVOKE.StepRepr_Representation_Name(swigCPtr), true);
            return ret;
        }

        public void SetItems(SWIG.SWIGTYPE_p_Handle_StepRepr_HArray1OfRepresentationItem aItems) {
            // Replaces the whole item array at once; there is no per-item setter here.
            SWIG.OCCwrapCSharpPINVOKE.StepRepr_Representation_SetItems(swigCPtr, SWIG.SWIGTYPE_p_Handle_StepRepr_HArray1OfRepresentationItem.getCPtr(aItems));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public SWIG.SWIGTYPE_p_Handle_StepRepr_HArray1OfRepresentationItem Items() {
            // The array comes back as an opaque owning wrapper; use ItemsValue and NbItems to
            // inspect its contents.
            SWIG.SWIGTYPE_p_Handle_StepRepr_HArray1OfRepresentationItem ret = new SWIG.SWIGTYPE_p_Handle_StepRepr_HArray1OfRepresentationItem(SWIG.OCCwrapCSharpPINVOKE.StepRepr_Representation_Items(swigCPtr), true);
            return ret;
        }

        public StepRepr_RepresentationItem ItemsValue(int num) {
            // num goes to the native side unchanged; no range check or pending-exception check
            // happens on the managed side.
            StepRepr_RepresentationItem ret = new StepRepr_RepresentationItem(SWIG.OCCwrapCSharpPINVOKE.StepRepr_Representation_ItemsValue(swigCPtr, num), true);
            return ret;
        }

        public int NbItems() {
            // Reads the item count natively; pair it with ItemsValue to walk the items.
            int ret = SWIG.OCCwrapCSharpPINVOKE.StepRepr_Representation_NbItems(swigCPtr);
            return ret;
        }

        public void SetContextOfItems(StepRepr_RepresentationContext aContextOfItems) {
            // Replaces only the context; the name and items are unchanged.
            SWIG.OCCwrapCSharpPINVOKE.StepRepr_Representation_SetContextOfItems(swigCPtr, Standard.Standard_Transient.getCPtr(aContextOfItems));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public StepRepr_RepresentationContext ContextOfItems() {
            // Each call builds a new owning context wrapper.
            StepRepr_RepresentationContext ret = new StepRepr_RepresentationContext(SWIG.OCCwrapCSharpPINVOKE.StepRepr_Representation_ContextOfItems(swigCPtr), true);
            return ret;
        }

        public static new string get_type_name() {
            string ret = SWIG.OCCwrapCSharpPINVOKE.StepRepr_Representation_get_type_name();
            return ret;
        }

        public static new StepRepr_Representation DownCast(Standard.Standard_Transient T) {
            // The result is always a new managed wrapper; whether it refers to a native
            // representation depends on the native cast.
            StepRepr_Representation ret = new StepRepr_Representation(SWIG.OCCwrapCSharpPINVOKE.StepRepr_Representation_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
