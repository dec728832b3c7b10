/*
 * Wraps a native coordinate system built from a point and a direction. It has no getters. The
 * locked Dispose, shared with the finalizer, frees the native object once if it is owned.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace gp {
// generated from callers
public class gp_Ax3 : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal gp_Ax3(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  internal gp_Ax3(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  internal static HandleRef getCPtr(gp_Ax3 obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~gp_Ax3() { Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_gp_Ax3(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// P and V are passed as native pointers, and a null one becomes a zero handle. Any pending
  /// native exception is thrown after construction, from inside this constructor.
  /// </summary>
  public gp_Ax3(global::gp.gp_Pnt P, global::gp.gp_Dir V) : this(OCCwrapCSharpPINVOKE.new_gp_Ax3(global::gp.gp_Pnt.getCPtr(P), global::gp.gp_Dir.getCPtr(V)), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
}
}
