/*
 * Wraps the native table-entry base type that DxfSection_Style and DxfSection_UCS extend. It adds
 * only construction, ownership-aware disposal and static type lookup, and passes calls on to
 * DxfSection_HandledObject.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfSection_TabEntry : DxfSection_HandledObject {
  internal DxfSection_TabEntry(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      // A zero handle means the object is already released, so only base disposal runs.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Native deletion happens only when this wrapper owns the pointer.
          OCCwrapCSharpPINVOKE.delete_DxfSection_TabEntry(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfSection_TabEntry() : this(OCCwrapCSharpPINVOKE.new_DxfSection_TabEntry(), true) {
  }

  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.DxfSection_TabEntry_get_type_name();
  }

  public static DxfSection_TabEntry DownCast(Standard.Standard_Transient T) {
    DxfSection_TabEntry ret = new DxfSection_TabEntry(OCCwrapCSharpPINVOKE.DxfSection_TabEntry_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
