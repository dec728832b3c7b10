/*
 * Holds a pointer to a native sequence with an ownership flag. Dispose runs under a lock, deletes
 * owned memory natively, then zeroes the handle; the finalizer calls the same method, so a
 * disposed wrapper is never freed twice.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace SWIG {
// generated from callers
public class DxfEnt_HSequenceOfLWPolylineVertex : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal DxfEnt_HSequenceOfLWPolylineVertex(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// For borrowed pointers, Parent is kept to hold the owning object alive.
  /// </summary>
  internal DxfEnt_HSequenceOfLWPolylineVertex(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  internal static HandleRef getCPtr(DxfEnt_HSequenceOfLWPolylineVertex obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~DxfEnt_HSequenceOfLWPolylineVertex() { Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_DxfEnt_HSequenceOfLWPolylineVertex(swigCPtr); }
        // After zeroing, getCPtr on this wrapper yields a null pointer for native calls.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
}
}
