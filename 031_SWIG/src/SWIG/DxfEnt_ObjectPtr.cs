/*
 * Wraps a native DxfEnt_ObjectPtr derived from DxfSection_NgEntity, offering only creation,
 * release and type lookup through OCCwrapCSharpPINVOKE.
 */
namespace SWIG {
using System;
using System.Runtime.InteropServices;

public class DxfEnt_ObjectPtr : DxfSection_NgEntity {
internal DxfEnt_ObjectPtr(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
}

public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfEnt_ObjectPtr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
}
/// <summary>
/// Creates a new native object and owns it, so Dispose deletes it.
/// </summary>
public DxfEnt_ObjectPtr() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_ObjectPtr(), true) {
}

public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.DxfEnt_ObjectPtr_get_type_name();
}

public static DxfEnt_ObjectPtr DownCast(Standard.Standard_Transient T) {
    // A queued native error is thrown only after the owning wrapper is created.
    DxfEnt_ObjectPtr ret = new DxfEnt_ObjectPtr(OCCwrapCSharpPINVOKE.DxfEnt_ObjectPtr_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

}

}
