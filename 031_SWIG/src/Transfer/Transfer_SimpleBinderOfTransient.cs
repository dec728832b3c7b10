/*
 * Wraps a native binder holding one transient result, letting C# code set it, read it and query
 * its type. The public constructor and DownCast give owning wrappers, and Dispose deletes the
 * native binder at most once before handing off to the base binder's Dispose. Object arguments are
 * converted with getCPtr, so a null becomes a zero pointer.
 */
namespace Transfer {
    using System;
    using System.Runtime.InteropServices;
    
    public class Transfer_SimpleBinderOfTransient : Transfer_Binder {
      /// <summary>
      /// The pointer goes to the base unchanged; the handle and ownership flag used in Dispose are
      /// inherited from it.
      /// </summary>
      internal Transfer_SimpleBinderOfTransient(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
      }
      
      public override void Dispose() {
        lock(this) {
          if(swigCPtr.Handle != global::System.IntPtr.Zero) {
            if (swigCMemOwn) {
	      // Clearing the flag before the delete keeps a later Dispose from freeing the binder
	      // twice.
	      swigCMemOwn = false;
	      SWIG.OCCwrapCSharpPINVOKE.delete_Transfer_SimpleBinderOfTransient(swigCPtr);
            }
            // Zeroing the shared handle makes later Dispose calls skip the delete.
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
          }
          global::System.GC.SuppressFinalize(this);
          base.Dispose();
        }
      }

    public Transfer_SimpleBinderOfTransient() : this(SWIG.OCCwrapCSharpPINVOKE.new_Transfer_SimpleBinderOfTransient(), true) {
    }

    public override Standard.Standard_Type ResultType() {
      // The returned type wrapper owns its native handle.
      Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Transfer_SimpleBinderOfTransient_ResultType(swigCPtr), true);
      return ret;
    }

    public override string ResultTypeName() {
      string ret = SWIG.OCCwrapCSharpPINVOKE.Transfer_SimpleBinderOfTransient_ResultTypeName(swigCPtr);
      return ret;
    }

    public void SetResult(Standard.Standard_Transient res) {
      SWIG.OCCwrapCSharpPINVOKE.Transfer_SimpleBinderOfTransient_SetResult(swigCPtr, Standard.Standard_Transient.getCPtr(res));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Standard.Standard_Transient Result() {
      Standard.Standard_Transient ret = new Standard.Standard_Transient(SWIG.OCCwrapCSharpPINVOKE.Transfer_SimpleBinderOfTransient_Result(swigCPtr), true);
      return ret;
    }

    /// <summary>
    /// Static: all three arguments go through Standard_Transient.getCPtr, so a null argument
    /// becomes a zero pointer, and the bool comes straight from the native call.
    /// </summary>
    public static bool GetTypedResult(Transfer_Binder bnd, Standard.Standard_Type atype, Standard.Standard_Transient res) {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.Transfer_SimpleBinderOfTransient_GetTypedResult(Standard.Standard_Transient.getCPtr(bnd), Standard.Standard_Transient.getCPtr(atype), Standard.Standard_Transient.getCPtr(res));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static new string get_type_name() {
      string ret = SWIG.OCCwrapCSharpPINVOKE.Transfer_SimpleBinderOfTransient_get_type_name();
      return ret;
    }

    public static Transfer_SimpleBinderOfTransient DownCast(Standard.Standard_Transient T) {
      // The native downcast result is wrapped with ownership on, so the returned wrapper's Dispose
      // deletes it through delete_Transfer_SimpleBinderOfTransient.
      Transfer_SimpleBinderOfTransient ret = new Transfer_SimpleBinderOfTransient(SWIG.OCCwrapCSharpPINVOKE.Transfer_SimpleBinderOfTransient_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
