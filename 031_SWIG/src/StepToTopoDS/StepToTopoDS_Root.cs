/*
 * Manages one native StepToTopoDS_Root object through swigCPtr. Dispose releases it when
 * swigCMemOwn is set, and the finalizer also leads to Dispose.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace StepToTopoDS {
// generated from callers
public class StepToTopoDS_Root : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal StepToTopoDS_Root(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// For a borrowed pointer, holding Parent keeps that object from being collected while this
  /// wrapper is reachable.
  /// </summary>
  internal StepToTopoDS_Root(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  internal static HandleRef getCPtr(StepToTopoDS_Root obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~StepToTopoDS_Root() { Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the flag first and zeroing the handle after mean a second Dispose skips the
        // delete.
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_StepToTopoDS_Root(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called even when the handle was already zero, so the finalizer is suppressed in every
      // case.
      global::System.GC.SuppressFinalize(this);
    }
  }
}
}
