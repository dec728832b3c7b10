/*
 * Holds a native global section behind a disposable handle. Its constructors are internal, so
 * instances come from other wrapper code, and Dispose or the finalizer deletes the native object
 * only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace IGESData {
// generated from callers
public class IGESData_GlobalSection : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal IGESData_GlobalSection(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  internal IGESData_GlobalSection(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  internal static HandleRef getCPtr(IGESData_GlobalSection obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  /// <summary>
  /// The finalizer routes to the same Dispose, which does nothing once the handle is zero.
  /// </summary>
  ~IGESData_GlobalSection() { Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_IGESData_GlobalSection(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
}
}
