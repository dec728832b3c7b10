/*
 * Wraps a native end-of-block record as a managed object in the entity hierarchy, adding only
 * construction, disposal, a type-name query and a downcast.
 */
namespace SWIG {
using System;
using System.Runtime.InteropServices;

public class DxfSection_EndBlk : DxfSection_Entity {
  internal DxfSection_EndBlk(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      // Clearing the ownership flag before the native delete and zeroing the handle afterwards
      // means a repeated Dispose finds a zero handle and never deletes twice.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfSection_EndBlk(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfSection_EndBlk() : this(OCCwrapCSharpPINVOKE.new_DxfSection_EndBlk(), true) {
  }

  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.DxfSection_EndBlk_get_type_name();
  }

  public static DxfSection_EndBlk DownCast(Standard.Standard_Transient T) {
    DxfSection_EndBlk ret = new DxfSection_EndBlk(OCCwrapCSharpPINVOKE.DxfSection_EndBlk_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
