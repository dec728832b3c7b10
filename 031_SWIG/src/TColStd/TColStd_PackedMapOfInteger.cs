/*
 * Holds a native object through a handle and an ownership flag. Dispose and the finalizer both go
 * through the same locked release, so the native delete runs at most once, and only for an owning
 * wrapper.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace TColStd {
// generated from callers
public class TColStd_PackedMapOfInteger : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal TColStd_PackedMapOfInteger(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  internal TColStd_PackedMapOfInteger(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  /// <summary>
  /// A null wrapper becomes a zero handle, so native calls receive a null pointer rather than a
  /// managed exception being thrown here.
  /// </summary>
  internal static HandleRef getCPtr(TColStd_PackedMapOfInteger obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~TColStd_PackedMapOfInteger() { Dispose(); }
  public virtual void Dispose() {
    // The lock stops a concurrent Dispose from reading the handle while it is being zeroed.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_TColStd_PackedMapOfInteger(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
}
}
