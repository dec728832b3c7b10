/*
 * Wraps a native DxfEnt_IDBuffer object for .NET code. The public constructor creates the native
 * object and takes ownership of it. Dispose frees it, and DownCast rewraps a generic
 * Standard_Transient handle as this type.
 */
using System;
using System.Runtime.InteropServices;

namespace SWIG {

using Standard;

public class DxfEnt_IDBuffer : DxfSection_NgEntity {
  internal DxfEnt_IDBuffer(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete, and the handle is zeroed
          // afterward, so a second Dispose skips both steps and never frees the object twice.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfEnt_IDBuffer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfEnt_IDBuffer() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_IDBuffer(), true) {
  }

  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.DxfEnt_IDBuffer_get_type_name();
  }

  public static new DxfEnt_IDBuffer DownCast(Standard_Transient T) {
    DxfEnt_IDBuffer ret = new DxfEnt_IDBuffer(OCCwrapCSharpPINVOKE.DxfEnt_IDBuffer_DownCast(Standard_Transient.getCPtr(T)), true);
    // The native call reports errors through a pending-exception slot, so it is checked after
    // every call and rethrown here.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
