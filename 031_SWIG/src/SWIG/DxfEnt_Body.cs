/*
 * Wraps a native DXF body entity that carries a version number and a data handle. Each accessor
 * passes this wrapper's native handle to a matching OCCwrapCSharpPINVOKE call, and Dispose deletes
 * the native entity once before deferring to the base class.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfEnt_Body : DxfSection_Entity {
  internal DxfEnt_Body(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;

          OCCwrapCSharpPINVOKE.delete_DxfEnt_Body(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public
   DxfEnt_Body() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_Body(), true) {
  }

  public int GetVersionNumber() {
    return OCCwrapCSharpPINVOKE.DxfEnt_Body_GetVersionNumber(swigCPtr);
  }

  public void SetVersionNumber(int aVersionNumber) {
    OCCwrapCSharpPINVOKE.DxfEnt_Body_SetVersionNumber(swigCPtr, aVersionNumber);
  }

  public SWIGTYPE_p_Handle_AcisData_AcisModel GetData() {
    // The data comes back as an opaque pointer wrapper that owns the returned native pointer; only
    // its handle, taken through getCPtr, is used when it is passed back to SetData.
    return new SWIGTYPE_p_Handle_AcisData_AcisModel(OCCwrapCSharpPINVOKE.DxfEnt_Body_GetData(swigCPtr), true);
  }

  public void SetData(SWIGTYPE_p_Handle_AcisData_AcisModel aModel) {
    OCCwrapCSharpPINVOKE.DxfEnt_Body_SetData(swigCPtr, SWIGTYPE_p_Handle_AcisData_AcisModel.getCPtr(aModel));
    // Rethrows any exception the native setter left pending, so the error surfaces from SetData
    // itself.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new string get_type_name() {
  
    string ret = OCCwrapCSharpPINVOKE.DxfEnt_Body_get_type_name();
    return ret;
  }

  public new static DxfEnt_Body DownCast(Standard.Standard_Transient T) {
  
    DxfEnt_Body ret = new DxfEnt_Body(OCCwrapCSharpPINVOKE.DxfEnt_Body_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
