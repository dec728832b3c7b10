/*
 * Wraps a native DXF entity type derived from DxfSection_HandledObject and adds only construction,
 * teardown, a type-name query and DownCast. Dispose releases the native object once, under a lock,
 * then hands off to the base Dispose.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfSection_NgEntity : DxfSection_HandledObject {
  internal DxfSection_NgEntity(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfSection_NgEntity(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfSection_NgEntity() : this(OCCwrapCSharpPINVOKE.new_DxfSection_NgEntity(), true) {
  }

  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.DxfSection_NgEntity_get_type_name();
  }

  public static DxfSection_NgEntity DownCast(Standard.Standard_Transient T) {
    DxfSection_NgEntity ret = new DxfSection_NgEntity(OCCwrapCSharpPINVOKE.DxfSection_NgEntity_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
