/*
 * Exposes a native VBA project entity to C# as a wrapper around a native pointer, with every
 * accessor forwarding through OCCwrapCSharpPINVOKE to a matching native function. The wrapper
 * either owns its native object or only refers to it, and Dispose deletes the native object only
 * in the owning case. The public constructor, the getters and DownCast all produce owning
 * wrappers. Setters that take wrapper objects check for a pending native exception afterwards and
 * rethrow it in managed code.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfEnt_VbaProject : DxfSection_NgEntity {
  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object; pass false for a pointer whose
  /// lifetime is managed elsewhere.
  /// </summary>
  internal DxfEnt_VbaProject(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the native delete, so any later Dispose on this wrapper
          // cannot delete the same object twice.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfEnt_VbaProject(swigCPtr);
        }
        // The zeroed handle makes later Dispose calls skip this block, and any accessor called
        // afterwards passes a null pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfEnt_VbaProject() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_VbaProject(), true) {
  }

  public SWIGTYPE_p_Handle_TColStd_HSequenceOfInteger GetEntSoftPointerIDs() {
    // Each call builds a new wrapper marked as owner, so the caller should dispose it to release
    // the native result.
    SWIGTYPE_p_Handle_TColStd_HSequenceOfInteger ret = new SWIGTYPE_p_Handle_TColStd_HSequenceOfInteger(OCCwrapCSharpPINVOKE.DxfEnt_VbaProject_GetEntSoftPointerIDs(swigCPtr), true);
    return ret;
  }

  public void SetEntSoftPointerIDs(SWIGTYPE_p_Handle_TColStd_HSequenceOfInteger aEntSoftPointerIDs) {
    OCCwrapCSharpPINVOKE.DxfEnt_VbaProject_SetEntSoftPointerIDs(swigCPtr, SWIGTYPE_p_Handle_TColStd_HSequenceOfInteger.getCPtr(aEntSoftPointerIDs));
    // A native error recorded during the call is rethrown here as a managed exception, after the
    // native setter has already run.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetBytesNumber() {
    int ret = OCCwrapCSharpPINVOKE.DxfEnt_VbaProject_GetBytesNumber(swigCPtr);
    return ret;
  }

  public void SetBytesNumber(int aBytesNumber) {
    OCCwrapCSharpPINVOKE.DxfEnt_VbaProject_SetBytesNumber(swigCPtr, aBytesNumber);
  }

  public DxfSection_BinData GetData() {
    DxfSection_BinData ret = new DxfSection_BinData(OCCwrapCSharpPINVOKE.DxfEnt_VbaProject_GetData(swigCPtr), true);
    return ret;
  }

  public void SetData(DxfSection_BinData aData) {
    // The binary data wrapper is passed through the Standard_Transient pointer accessor, its
    // base-type form.
    OCCwrapCSharpPINVOKE.DxfEnt_VbaProject_SetData(swigCPtr, Standard.Standard_Transient.getCPtr(aData));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.DxfEnt_VbaProject_get_type_name();
    return ret;
  }

  public static DxfEnt_VbaProject DownCast(Standard.Standard_Transient T) {
    DxfEnt_VbaProject ret = new DxfEnt_VbaProject(OCCwrapCSharpPINVOKE.DxfEnt_VbaProject_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
