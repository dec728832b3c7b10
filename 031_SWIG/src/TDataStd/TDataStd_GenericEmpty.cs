/*
 * Wraps a native attribute that stores no value of its own, and forwards undo restore, paste, JSON
 * dumping and down-casting to native entry points through the P/Invoke class. The wrapper keeps
 * only the handle and ownership flag from its base class. Each forwarding call passes that handle,
 * then rethrows any exception the native side recorded during the call. Dispose deletes the native
 * object only when this wrapper owns it.
 */
namespace TDataStd {
    using System;
    using System.Runtime.InteropServices;

    public class TDataStd_GenericEmpty : TDF.TDF_Attribute {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        internal TDataStd_GenericEmpty(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        /// <summary>
        /// Ownership is cleared before the native delete, so a second Dispose, including one from a
        /// finalizer, sees the flag off and cannot delete the same object twice; the handle is then
        /// zeroed, so later calls on this wrapper pass a null pointer.
        /// </summary>
        public override void Dispose() {
            lock (this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_TDataStd_GenericEmpty(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            base.Dispose();
            }
        }

        public override void Restore(TDF.TDF_Attribute arg0) {
            SWIG.OCCwrapCSharpPINVOKE.TDataStd_GenericEmpty_Restore(swigCPtr, Standard.Standard_Transient.getCPtr(arg0));
            // The native call cannot throw across the boundary, so an error is held in the pending
            // slot and thrown here as a managed exception once control is back.
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public override void Paste(TDF.TDF_Attribute arg0, TDF.TDF_RelocationTable arg1) {
            SWIG.OCCwrapCSharpPINVOKE.TDataStd_GenericEmpty_Paste(swigCPtr, Standard.Standard_Transient.getCPtr(arg0), Standard.Standard_Transient.getCPtr(arg1));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public override void DumpJson(SWIG.SWIGTYPE_p_Standard_OStream theOStream, System.Int32 theDepth) {
            SWIG.OCCwrapCSharpPINVOKE.TDataStd_GenericEmpty_DumpJson__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public override void DumpJson(SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
            SWIG.OCCwrapCSharpPINVOKE.TDataStd_GenericEmpty_DumpJson__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public static string get_type_name() {
            string ret = SWIG.OCCwrapCSharpPINVOKE.TDataStd_GenericEmpty_get_type_name();
            return ret;
        }

        public static TDataStd_GenericEmpty DownCast(Standard.Standard_Transient T) {
            // The result is wrapped with ownership set, so disposing it calls this type's native
            // delete function.
            TDataStd_GenericEmpty ret = new TDataStd_GenericEmpty(SWIG.OCCwrapCSharpPINVOKE.TDataStd_GenericEmpty_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
