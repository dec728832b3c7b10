/*
 * Wraps a native SelectMgr_SelectionManager object through the inherited handle. Dispose releases
 * it once when this wrapper owns it and then hands on to the base. DownCast rewraps a transient's
 * pointer as this type and gives the new wrapper ownership.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace SelectMgr {
// generated from callers
public class SelectMgr_SelectionManager : global::Standard.Standard_Transient {
  internal SelectMgr_SelectionManager(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  internal SelectMgr_SelectionManager(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(cPtr, cMemoryOwn) { }
  internal static HandleRef getCPtr(SelectMgr_SelectionManager obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  public override void Dispose() {
    // The lock stops two threads from both seeing a nonzero handle and deleting the native object
    // twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_SelectMgr_SelectionManager(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public static SelectMgr_SelectionManager DownCast(Standard.Standard_Transient T) {
    // A null T reaches native code as a zero pointer because getCPtr maps null to IntPtr.Zero.
    SelectMgr_SelectionManager ret = new SelectMgr_SelectionManager(OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
