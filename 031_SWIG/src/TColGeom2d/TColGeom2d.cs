/*
 * Gives managed code a handle to a native object. The wrapper frees that object at most once, from
 * an explicit Dispose or from the finalizer, and only when it owns the memory.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace TColGeom2d {
// generated from callers
public class TColGeom2d : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal TColGeom2d(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// A wrapper that does not own the memory stores Parent, which keeps that object reachable for as
  /// long as this wrapper lives.
  /// </summary>
  internal TColGeom2d(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  internal static HandleRef getCPtr(TColGeom2d obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~TColGeom2d() { Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the native delete runs, so a second Dispose from the
        // finalizer or another thread cannot free the memory twice.
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_TColGeom2d(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
}
}
