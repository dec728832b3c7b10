/*
 * Holds an owned or borrowed native pointer and deletes an owned one at most once.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace CDM {
// generated from callers
public class CDM_MessageDriver : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal CDM_MessageDriver(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// For a borrowed pointer the parent is kept referenced so it outlives this view.
  /// </summary>
  internal CDM_MessageDriver(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  internal static HandleRef getCPtr(CDM_MessageDriver obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~CDM_MessageDriver() { Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before delete_CDM_MessageDriver runs, so the delete cannot repeat.
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_CDM_MessageDriver(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
}
}
