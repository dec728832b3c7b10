/*
 * Wraps a native image-definition reactor entity whose only own field is an int class version.
 * Construction takes ownership of a new native object. Dispose releases it, and DownCast
 * reinterprets a generic transient handle as this type.
 */
using System;
using System.Runtime.InteropServices;

namespace SWIG {

using Standard;

public class DxfEnt_ImageDefReactor : DxfSection_NgEntity {
  internal DxfEnt_ImageDefReactor(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      // The native delete runs only when the handle is non-zero and this wrapper still owns the
      // object.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfEnt_ImageDefReactor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfEnt_ImageDefReactor() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_ImageDefReactor(), true) {
  }

  public int GetClassVersion() {
    return OCCwrapCSharpPINVOKE.DxfEnt_ImageDefReactor_GetClassVersion(swigCPtr);
  }

  public void SetClassVersion(int aClassVersion) {
    // The value is forwarded as given, with no pending-exception check afterward.
    OCCwrapCSharpPINVOKE.DxfEnt_ImageDefReactor_SetClassVersion(swigCPtr, aClassVersion);
  }

  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.DxfEnt_ImageDefReactor_get_type_name();
  }

  public static new DxfEnt_ImageDefReactor DownCast(Standard_Transient T) {
    DxfEnt_ImageDefReactor ret = new DxfEnt_ImageDefReactor(OCCwrapCSharpPINVOKE.DxfEnt_ImageDefReactor_DownCast(Standard_Transient.getCPtr(T)), true);
    // Errors from the native cast are read back from the pending-exception slot and thrown as
    // managed exceptions.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
