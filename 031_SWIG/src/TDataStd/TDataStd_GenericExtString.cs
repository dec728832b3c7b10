/*
 * Wraps a native attribute that holds one extended string and an identifier, letting managed code
 * read and write both and forward undo restore, paste, JSON dumping and down-casting to the native
 * library. Values cross the boundary as handles: Set and SetID pass the handle of their argument,
 * while Get and ID wrap a newly returned pointer in a managed object marked as its owner. After
 * the calls that check it, the pending-exception slot is read and any error recorded on the native
 * side is rethrown in managed code.
 */
namespace TDataStd {
    using System;
    using System.Runtime.InteropServices;

    public class TDataStd_GenericExtString : TDF.TDF_Attribute {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        internal TDataStd_GenericExtString(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        /// <summary>
        /// The ownership flag is turned off before the delete, so a repeated or finalizer-driven
        /// Dispose skips it; base.Dispose still runs afterwards inside the same lock.
        /// </summary>
        public override void Dispose() {
            lock (this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_TDataStd_GenericExtString(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            base.Dispose();
            }
        }

        public virtual void Set(TCollection.TCollection_ExtendedString S) {
            SWIG.OCCwrapCSharpPINVOKE.TDataStd_GenericExtString_Set(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(S));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public override void SetID(Standard.Standard_GUID guid) {
            SWIG.OCCwrapCSharpPINVOKE.TDataStd_GenericExtString_SetID(swigCPtr, Standard.Standard_GUID.getCPtr(guid));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The returned wrapper is marked as owning its pointer, and a new managed object is built
        /// on every call, so the caller is responsible for disposing each one.
        /// </summary>
        public virtual TCollection.TCollection_ExtendedString Get() {
            TCollection.TCollection_ExtendedString ret = new TCollection.TCollection_ExtendedString(SWIG.OCCwrapCSharpPINVOKE.TDataStd_GenericExtString_Get(swigCPtr), true);
            return ret;
        }

        /// <summary>
        /// Mirrors Get: every call builds a new GUID wrapper that owns its pointer.
        /// </summary>
        public override Standard.Standard_GUID ID() {
            Standard.Standard_GUID ret = new Standard.Standard_GUID(SWIG.OCCwrapCSharpPINVOKE.TDataStd_GenericExtString_ID(swigCPtr), true);
            return ret;
        }

        /// <summary>
        /// The @ prefix lets the parameter be named with; that attribute is passed by handle to the
        /// native Restore for this object.
        /// </summary>
        public override void Restore(TDF.TDF_Attribute @with) {
            SWIG.OCCwrapCSharpPINVOKE.TDataStd_GenericExtString_Restore(swigCPtr, Standard.Standard_Transient.getCPtr(@with));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Both the target attribute and the relocation table are turned into handles through the
        /// Standard_Transient getCPtr before the native call.
        /// </summary>
        public override void Paste(TDF.TDF_Attribute into, TDF.TDF_RelocationTable RT) {
            SWIG.OCCwrapCSharpPINVOKE.TDataStd_GenericExtString_Paste(swigCPtr, Standard.Standard_Transient.getCPtr(into), Standard.Standard_Transient.getCPtr(RT));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public override void DumpJson(SWIG.SWIGTYPE_p_Standard_OStream theOStream, System.Int32 theDepth) {
            SWIG.OCCwrapCSharpPINVOKE.TDataStd_GenericExtString_DumpJson__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public override void DumpJson(SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
            SWIG.OCCwrapCSharpPINVOKE.TDataStd_GenericExtString_DumpJson__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public static string get_type_name() {
            string ret = SWIG.OCCwrapCSharpPINVOKE.TDataStd_GenericExtString_get_type_name();
            return ret;
        }

        public static TDataStd_GenericExtString DownCast(Standard.Standard_Transient T) {
            // Whatever the native cast returns is wrapped with ownership set, so the result must
            // be disposed like any owned wrapper.
            TDataStd_GenericExtString ret = new TDataStd_GenericExtString(SWIG.OCCwrapCSharpPINVOKE.TDataStd_GenericExtString_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
