/*
 * Wraps a native AIS local context by pointer and exposes only disposal. When the wrapper owns the
 * pointer, Dispose deletes the native object once and zeroes the handle. The finalizer calls
 * Dispose when user code never did. A wrapper that doesn't own its pointer keeps its parent
 * referenced.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace AIS {
// generated from callers
public class AIS_LocalContext : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal AIS_LocalContext(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  internal AIS_LocalContext(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  internal static HandleRef getCPtr(AIS_LocalContext obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~AIS_LocalContext() { Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_AIS_LocalContext(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
}
}
