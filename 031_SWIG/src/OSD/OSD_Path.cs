/*
 * Disposable wrapper around a native path object with only internal constructors. It exposes
 * lifetime handling and getCPtr, which turns a null wrapper into a zero pointer for native calls.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace OSD {
// generated from callers
public class OSD_Path : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal OSD_Path(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  internal OSD_Path(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  internal static HandleRef getCPtr(OSD_Path obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~OSD_Path() { Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_OSD_Path(swigCPtr); }
        // Zeroing the handle makes later Dispose calls, including the finalizer's, skip the
        // delete.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
}
}
