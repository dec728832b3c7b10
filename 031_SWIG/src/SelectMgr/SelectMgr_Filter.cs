/*
 * Wraps a native selection filter in the same way as the owner class, with an inherited native
 * pointer and ownership flag and methods that forward to PINVOKE entries. IsOk tests an entity
 * owner against the filter, ActsOn tests a shape kind, and DownCast wraps a cast of a generic
 * object as an owning filter.
 */
namespace SelectMgr {

using System;
using System.Runtime.InteropServices;

public class SelectMgr_Filter : MMgt.MMgt_TShared {
  internal SelectMgr_Filter(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Uses the same release order as the owner class: clear the flag, delete, zero the handle, then
  /// run base cleanup.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_SelectMgr_Filter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual bool IsOk(SelectMgr_EntityOwner anObj) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Filter_IsOk(swigCPtr, Standard.Standard_Transient.getCPtr(anObj));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool ActsOn(TopAbs.TopAbs_ShapeEnum aStandardMode) {
    // The shape enum is passed as its int value, and no pending-exception check follows.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Filter_ActsOn(swigCPtr, (int)aStandardMode);
    return ret;
  }

  public static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Filter_get_type_name();
    return ret;
  }

  public static SelectMgr_Filter DownCast(Standard.Standard_Transient T) {
    SelectMgr_Filter ret = new SelectMgr_Filter(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Filter_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
