/*
 * Manages one native StepToTopoDS_Tool object through swigCPtr. Dispose frees it only when owned,
 * and the finalizer falls back to Dispose.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace StepToTopoDS {
// generated from callers
public class StepToTopoDS_Tool : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal StepToTopoDS_Tool(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// Parent is stored only for borrowed pointers, which keeps that object reachable alongside this
  /// wrapper.
  /// </summary>
  internal StepToTopoDS_Tool(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  internal static HandleRef getCPtr(StepToTopoDS_Tool obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~StepToTopoDS_Tool() { Dispose(); }
  public virtual void Dispose() {
    // The lock keeps an explicit Dispose on another thread from both seeing a nonzero handle and
    // deleting twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_StepToTopoDS_Tool(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // After this runs, the finalizer does not call Dispose again.
      global::System.GC.SuppressFinalize(this);
    }
  }
}
}
