/*
 * Wraps a native data attribute that carries a point, giving C# code ways to attach it to a label,
 * copy it, dump it and identify it. Each method forwards either swigCPtr or the handles of its
 * arguments to a Point-specific entry in OCCwrapCSharpPINVOKE. Static factories (both Set
 * overloads and DownCast) return owning wrappers. After any call that passes a wrapped object, a
 * pending native exception is rethrown. Dispose deletes the native object only while it is owned,
 * clears the inherited handle and then defers to the base Dispose.
 */
namespace SWIG {
    
    public class TDataXtd_Point : global::TDF.TDF_Attribute {
        /// <summary>
        /// Handle and ownership live in the base class; the flag given here decides whether Dispose
        /// deletes.
        /// </summary>
        internal TDataXtd_Point(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }
        
        public override void Dispose() {
            // swigCMemOwn is reset before the delete call, and the inherited handle is zeroed, so
            // repeated or concurrent Dispose calls cannot delete twice.
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCCwrapCSharpPINVOKE.delete_TDataXtd_Point(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null,global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }
        
        public static TDataXtd_Point Set(global::SWIG.SWIGTYPE_p_TDF_Label label) {
            // The overload without a point uses __SWIG_0; the new wrapper owns the returned
            // pointer.
            TDataXtd_Point ret = new TDataXtd_Point(OCCwrapCSharpPINVOKE.TDataXtd_Point_Set__SWIG_0(global::SWIG.SWIGTYPE_p_TDF_Label.getCPtr(label)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public static TDataXtd_Point Set(global::SWIG.SWIGTYPE_p_TDF_Label label, global::gp.gp_Pnt P) {
            // Passing a point selects __SWIG_1; both label and point go through getCPtr, so a null
            // point becomes a zero handle.
            TDataXtd_Point ret = new TDataXtd_Point(OCCwrapCSharpPINVOKE.TDataXtd_Point_Set__SWIG_1(global::SWIG.SWIGTYPE_p_TDF_Label.getCPtr(label), global::gp.gp_Pnt.getCPtr(P)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public TDataXtd_Point() : this(OCCwrapCSharpPINVOKE.new_TDataXtd_Point(), true) {
        }
        
        public override global::Standard.Standard_GUID ID() {
            global::Standard.Standard_GUID ret = new global::Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataXtd_Point_ID(swigCPtr), true);
            return ret;
        }
        
        public override void Restore(global::TDF.TDF_Attribute With) {
            // The source attribute is handed over as a Standard_Transient handle, and a native
            // exception is rethrown afterwards.
            OCCwrapCSharpPINVOKE.TDataXtd_Point_Restore(swigCPtr, global::Standard.Standard_Transient.getCPtr(With));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public override global::TDF.TDF_Attribute NewEmpty() {
            // The result is typed as the base TDF_Attribute even though it comes from a point
            // attribute; use DownCast to get a typed wrapper.
            global::TDF.TDF_Attribute ret = new global::TDF.TDF_Attribute(OCCwrapCSharpPINVOKE.TDataXtd_Point_NewEmpty(swigCPtr), true);
            return ret;
        }
        
        public override void Paste(global::TDF.TDF_Attribute Into, global::TDF.TDF_RelocationTable RT) {
            OCCwrapCSharpPINVOKE.TDataXtd_Point_Paste(swigCPtr, global::Standard.Standard_Transient.getCPtr(Into), global::Standard.Standard_Transient.getCPtr(RT));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public override global::SWIG.SWIGTYPE_p_Standard_OStream Dump(global::SWIG.SWIGTYPE_p_Standard_OStream anOS) {
            // Only this return value is wrapped as non-owning (false); the other returned wrappers
            // own their pointers.
            global::SWIG.SWIGTYPE_p_Standard_OStream ret = new global::SWIG.SWIGTYPE_p_Standard_OStream(OCCwrapCSharpPINVOKE.TDataXtd_Point_Dump(swigCPtr, global::SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(anOS)), false);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public static string get_type_name() {
            // No exception check follows, so a string comes back straight from native code.
            return OCCwrapCSharpPINVOKE.TDataXtd_Point_get_type_name();
        }
        
        public static global::Standard.Standard_GUID GetId() {
            global::Standard.Standard_GUID ret = new global::Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataXtd_Point_GetId(), true);
            return ret;
        }
        
        public static TDataXtd_Point DownCast(global::Standard.Standard_Transient T) {
            // The argument is passed as a Standard_Transient handle, and the result is wrapped as
            // owning regardless of what T pointed to.
            TDataXtd_Point ret = new TDataXtd_Point(OCCwrapCSharpPINVOKE.TDataXtd_Point_DownCast(global::Standard.Standard_Transient.getCPtr(T)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
    
}
