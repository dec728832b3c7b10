/*
 * Wraps a native representation context that carries two strings, a context identifier and a
 * context type. Init sets both together, and each has its own setter and getter afterwards. All
 * the strings pass as native TCollection_HAsciiString pointers. The base class holds the handle
 * and ownership flag that every call and Dispose rely on.
 */
namespace StepRepr {
    public class StepRepr_RepresentationContext : MMgt.MMgt_TShared {
        /// <summary>
        /// Wraps an existing pointer; cMemoryOwn decides whether Dispose deletes it.
        /// </summary>
        internal StepRepr_RepresentationContext(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        public override void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != System.IntPtr.Zero) {
                    // Ownership is cleared first, so a repeated Dispose never issues a second
                    // delete.
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_StepRepr_RepresentationContext(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// This wrapper owns the native object created here.
        /// </summary>
        public StepRepr_RepresentationContext() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepRepr_RepresentationContext(), true) {
        }

        /// <summary>
        /// Both strings go across as native pointers via Standard_Transient.getCPtr, identifier
        /// first and type second.
        /// </summary>
        public void Init(TCollection.TCollection_HAsciiString aContextIdentifier, TCollection.TCollection_HAsciiString aContextType) {
            SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationContext_Init(swigCPtr, Standard.Standard_Transient.getCPtr(aContextIdentifier), Standard.Standard_Transient.getCPtr(aContextType));
            // Pending native errors are rethrown here as managed exceptions.
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Changes only the identifier; the context type is untouched.
        /// </summary>
        public void SetContextIdentifier(TCollection.TCollection_HAsciiString aContextIdentifier) {
            SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationContext_SetContextIdentifier(swigCPtr, Standard.Standard_Transient.getCPtr(aContextIdentifier));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public TCollection.TCollection_HAsciiString ContextIdentifier() {
            // Each call returns a new owning string wrapper.
            TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationContext_ContextIdentifier(swigCPtr), true);
            return ret;
        }

        /// <summary>
        /// Changes only the context type; the identifier is untouched.
        /// </summary>
        public void SetContextType(TCollection.TCollection_HAsciiString aContextType) {
            SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationContext_SetContextType(swigCPtr, Standard.Standard_Transient.getCPtr(aContextType));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public TCollection.TCollection_HAsciiString ContextType() {
            // Each call returns a new owning string wrapper for the type.
            TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationContext_ContextType(swigCPtr), true);
            return ret;
        }

        public static new string get_type_name() {
            string ret = SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationContext_get_type_name();
            return ret;
        }

        public static new StepRepr_RepresentationContext DownCast(Standard.Standard_Transient T) {
            // A new managed wrapper is always returned; its target depends on the native cast.
            StepRepr_RepresentationContext ret = new StepRepr_RepresentationContext(SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationContext_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
