/*
 * Holds a pointer to a native object and an ownership flag, and frees the object through
 * delete_gp_GTrsf only if this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace gp {
// generated from callers
public class gp_GTrsf : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal gp_GTrsf(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  internal gp_GTrsf(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  /// <summary>
  /// Other wrappers pass a gp_GTrsf to native calls through this helper. A null argument becomes a
  /// zero handle.
  /// </summary>
  internal static HandleRef getCPtr(gp_GTrsf obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~gp_GTrsf() { Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_gp_GTrsf(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
}
}
