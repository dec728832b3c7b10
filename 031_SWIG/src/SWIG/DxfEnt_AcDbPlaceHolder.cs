/*
 * Wraps a native entity that carries a single integer field, forwarding reads and writes through
 * P/Invoke on the wrapped pointer. Dispose releases the native object only when this wrapper owns
 * it.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfEnt_AcDbPlaceHolder : DxfSection_NgEntity {
  internal DxfEnt_AcDbPlaceHolder(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          // Runs only for owning wrappers; one obtained without ownership leaves the native object
          // alive.
          OCCwrapCSharpPINVOKE.delete_DxfEnt_AcDbPlaceHolder(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a native object and wraps it as owner, so Dispose will delete it.
  /// </summary>
  public DxfEnt_AcDbPlaceHolder() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_AcDbPlaceHolder(), true) {
  }

  public int GetXZData() {
    return OCCwrapCSharpPINVOKE.DxfEnt_AcDbPlaceHolder_GetXZData(swigCPtr);
  }

  public void SetXZData(int aXZData) {
    // The value passes straight through to the native call with no pending-exception check.
    OCCwrapCSharpPINVOKE.DxfEnt_AcDbPlaceHolder_SetXZData(swigCPtr, aXZData);
  }

  public static new string get_type_name() {
    return OCCwrapCSharpPINVOKE.DxfEnt_AcDbPlaceHolder_get_type_name();
  }

  public static new DxfEnt_AcDbPlaceHolder DownCast(Standard.Standard_Transient T) {
    DxfEnt_AcDbPlaceHolder ret = new DxfEnt_AcDbPlaceHolder(OCCwrapCSharpPINVOKE.DxfEnt_AcDbPlaceHolder_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
