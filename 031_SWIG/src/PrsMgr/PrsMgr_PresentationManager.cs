/*
 * Wraps a native presentation manager directly under Standard_Transient. DownCast asks native code
 * to cast a transient and wraps the pointer as owned. Dispose deletes through this type's
 * destructor when owned, clears the handle, suppresses finalization, then calls the base, which
 * skips freeing because the handle is zero.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace PrsMgr {
// generated from callers
public class PrsMgr_PresentationManager : global::Standard.Standard_Transient {
  internal PrsMgr_PresentationManager(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  /// <summary>
  /// Parent is not kept; both constructors behave the same.
  /// </summary>
  internal PrsMgr_PresentationManager(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(cPtr, cMemoryOwn) { }
  internal static HandleRef getCPtr(PrsMgr_PresentationManager obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_PrsMgr_PresentationManager(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      // Ordering matters: base cleanup after zeroing avoids a double free.
      base.Dispose();
    }
  }
  /// <summary>
  /// The check follows construction, so a failed cast still creates and abandons an owned wrapper.
  /// </summary>
  public static PrsMgr_PresentationManager DownCast(Standard.Standard_Transient T) {
    PrsMgr_PresentationManager ret = new PrsMgr_PresentationManager(OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
