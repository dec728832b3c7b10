/*
 * Wraps a native attribute that stores a position point on a label and lets C# code set, read,
 * copy and identify it. Static Set and Get work on a label directly, while GetPosition and
 * SetPosition work on an existing instance through swigCPtr. Arguments that are wrapped objects
 * are passed through their getCPtr, and any pending native exception is rethrown after such calls.
 * Dispose deletes the native attribute only when this wrapper owns it, zeroes the inherited handle
 * and then runs the base Dispose.
 */
namespace SWIG {
    
    public class TDataXtd_Position : global::TDF.TDF_Attribute {
        /// <summary>
        /// Forwards the handle and ownership flag to the base attribute; no fields are added here.
        /// </summary>
        internal TDataXtd_Position(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }
        
        public override void Dispose() {
            // Clearing ownership first and zeroing the shared handle make later Dispose calls skip
            // the delete; the base Dispose always runs last.
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCCwrapCSharpPINVOKE.delete_TDataXtd_Position(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null,global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }
        
        /// <summary>
        /// This overload returns nothing, unlike the label-only Set below, which returns a wrapper
        /// for the attribute.
        /// </summary>
        public static void Set(global::SWIG.SWIGTYPE_p_TDF_Label aLabel, global::gp.gp_Pnt aPos) {
            OCCwrapCSharpPINVOKE.TDataXtd_Position_Set__SWIG_0(global::SWIG.SWIGTYPE_p_TDF_Label.getCPtr(aLabel), global::gp.gp_Pnt.getCPtr(aPos));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Maps to the __SWIG_1 entry; the returned pointer is wrapped as owning.
        /// </summary>
        public static TDataXtd_Position Set(global::SWIG.SWIGTYPE_p_TDF_Label aLabel) {
            TDataXtd_Position ret = new TDataXtd_Position(OCCwrapCSharpPINVOKE.TDataXtd_Position_Set__SWIG_1(global::SWIG.SWIGTYPE_p_TDF_Label.getCPtr(aLabel)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Only the native handle of aPos is passed and the ref parameter is never assigned here,
        /// so the caller's variable still holds the same wrapper; the boolean is the native result.
        /// </summary>
        public static bool Get(global::SWIG.SWIGTYPE_p_TDF_Label aLabel, ref global::gp.gp_Pnt aPos) {
            bool ret = OCCwrapCSharpPINVOKE.TDataXtd_Position_Get(global::SWIG.SWIGTYPE_p_TDF_Label.getCPtr(aLabel), global::gp.gp_Pnt.getCPtr(aPos));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public TDataXtd_Position() : this(OCCwrapCSharpPINVOKE.new_TDataXtd_Position(), true) {
        }
        
        public override global::Standard.Standard_GUID ID() {
            global::Standard.Standard_GUID ret = new global::Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataXtd_Position_ID(swigCPtr), true);
            return ret;
        }
        
        public override void Restore(global::TDF.TDF_Attribute anAttribute) {
            // Takes any attribute and hands it over as a Standard_Transient handle, rethrowing a
            // native exception if one is pending.
            OCCwrapCSharpPINVOKE.TDataXtd_Position_Restore(swigCPtr, global::Standard.Standard_Transient.getCPtr(anAttribute));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public override global::TDF.TDF_Attribute NewEmpty() {
            // The copy comes back as a base TDF_Attribute wrapper, so DownCast is needed to use it
            // as a position.
            global::TDF.TDF_Attribute ret = new global::TDF.TDF_Attribute(OCCwrapCSharpPINVOKE.TDataXtd_Position_NewEmpty(swigCPtr), true);
            return ret;
        }
        
        public override void Paste(global::TDF.TDF_Attribute intoAttribute, global::TDF.TDF_RelocationTable aRelocTationable) {
            OCCwrapCSharpPINVOKE.TDataXtd_Position_Paste(swigCPtr, global::Standard.Standard_Transient.getCPtr(intoAttribute), global::Standard.Standard_Transient.getCPtr(aRelocTationable));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public global::gp.gp_Pnt GetPosition() {
            // Each call creates a new owning gp_Pnt wrapper around the returned pointer.
            global::gp.gp_Pnt ret = new global::gp.gp_Pnt(OCCwrapCSharpPINVOKE.TDataXtd_Position_GetPosition(swigCPtr), true);
            return ret;
        }
        
        public void SetPosition(global::gp.gp_Pnt aPos) {
            // The point is passed by handle, so a null aPos reaches native code as a zero handle.
            OCCwrapCSharpPINVOKE.TDataXtd_Position_SetPosition(swigCPtr, global::gp.gp_Pnt.getCPtr(aPos));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public static string get_type_name() {
            // The string is returned straight from the native call, with no exception check.
            return OCCwrapCSharpPINVOKE.TDataXtd_Position_get_type_name();
        }
        
        public static global::Standard.Standard_GUID GetId() {
            global::Standard.Standard_GUID ret = new global::Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataXtd_Position_GetId(), true);
            return ret;
        }
        
        public static TDataXtd_Position DownCast(global::Standard.Standard_Transient T) {
            // The result is always wrapped as owning, whatever T pointed to.
            TDataXtd_Position ret = new TDataXtd_Position(OCCwrapCSharpPINVOKE.TDataXtd_Position_DownCast(global::Standard.Standard_Transient.getCPtr(T)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
    
}
