/*
 * Wraps a native SelectBasics_EntityOwner object behind the handle inherited from
 * Standard_Transient and forwards each call to OCCwrapCSharpPINVOKE. Dispose deletes the native
 * object once, and only when swigCMemOwn is set. DownCast and Location each build a new wrapper
 * with ownership set, so disposing that wrapper deletes its own native object. SetLocation and
 * DownCast check for a pending native exception and rethrow it after the call.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
using SelectMgr;
namespace SelectBasics {
// generated from callers
public class SelectBasics_EntityOwner : global::Standard.Standard_Transient {
  internal SelectBasics_EntityOwner(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  internal SelectBasics_EntityOwner(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(cPtr, cMemoryOwn) { }
  internal static HandleRef getCPtr(SelectBasics_EntityOwner obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the delete and the handle is zeroed after it, so a second
        // Dispose finds Handle zero and skips deletion.
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_SelectBasics_EntityOwner(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public static SelectBasics_EntityOwner DownCast(Standard.Standard_Transient T) {
    // getCPtr turns a null T into a zero handle, so native code receives a null pointer; the
    // result is wrapped as owning its native object.
    SelectBasics_EntityOwner ret = new SelectBasics_EntityOwner(OCCwrapCSharpPINVOKE.SelectBasics_EntityOwner_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public virtual bool HasLocation() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.SelectBasics_EntityOwner_HasLocation(swigCPtr);
    return ret;
  }
  public virtual void SetLocation(TopLoc.TopLoc_Location aLoc) {
    SWIG.OCCwrapCSharpPINVOKE.SelectBasics_EntityOwner_SetLocation(swigCPtr, TopLoc.TopLoc_Location.getCPtr(aLoc));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  public virtual void ResetLocation() {
    SWIG.OCCwrapCSharpPINVOKE.SelectBasics_EntityOwner_ResetLocation(swigCPtr);
  }
  public virtual TopLoc.TopLoc_Location Location() {
    TopLoc.TopLoc_Location ret = new TopLoc.TopLoc_Location(SWIG.OCCwrapCSharpPINVOKE.SelectBasics_EntityOwner_Location(swigCPtr), true);
    return ret;
  }
}
}
