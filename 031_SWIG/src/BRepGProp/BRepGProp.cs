/*
 * Wraps a native object behind a HandleRef and offers one static call that passes a shape and a
 * properties object to native code. An owned native object is deleted once, from Dispose or the
 * finalizer; later calls find a zero handle and do nothing.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace BRepGProp {
// generated from callers
public class BRepGProp : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal BRepGProp(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// The parent is kept only for a borrowed pointer, so it stays reachable as long as this wrapper
  /// is.
  /// </summary>
  internal BRepGProp(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  internal static HandleRef getCPtr(BRepGProp obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~BRepGProp() { Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_BRepGProp(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// LProps is never reassigned. Only its native pointer is passed, so any result lands in the
  /// object it already wraps, and the caller must supply an existing instance.
  /// </summary>
  public static void LinearProperties(global::TopoDS.TopoDS_Shape S, ref global::GProp.GProp_GProps LProps) {
    OCCwrapCSharpPINVOKE.BRepGProp_LinearProperties(global::TopoDS.TopoDS_Shape.getCPtr(S), global::GProp.GProp_GProps.getCPtr(LProps));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
