/*
 * Holds a pointer to a native object, either owned or borrowed, and releases an owned one at most
 * once, from Dispose or from the finalizer.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace BRepPrim {
// generated from callers
public class BRepPrim_Sphere : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal BRepPrim_Sphere(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  internal BRepPrim_Sphere(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  internal static HandleRef getCPtr(BRepPrim_Sphere obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~BRepPrim_Sphere() { Dispose(); }
  public virtual void Dispose() {
    // Locking on the instance serializes Dispose calls. Clearing the flag before the delete and
    // zeroing the handle after it makes any later call a no-op.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_BRepPrim_Sphere(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
}
}
