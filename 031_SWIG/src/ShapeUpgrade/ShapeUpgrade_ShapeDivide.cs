/*
 * Manages one native ShapeUpgrade_ShapeDivide object. Dispose releases it when owned, and the
 * finalizer falls back to Dispose.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace ShapeUpgrade {
// generated from callers
public class ShapeUpgrade_ShapeDivide : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  /// <summary>
  /// HandleRef ties the pointer to this wrapper, so the wrapper stays alive until any native call
  /// that uses the handle returns.
  /// </summary>
  internal ShapeUpgrade_ShapeDivide(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// A borrowed pointer keeps Parent referenced so that object cannot be collected while this
  /// wrapper is still reachable.
  /// </summary>
  internal ShapeUpgrade_ShapeDivide(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  internal static HandleRef getCPtr(ShapeUpgrade_ShapeDivide obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  /// <summary>
  /// The finalizer route uses the same release logic as an explicit Dispose.
  /// </summary>
  ~ShapeUpgrade_ShapeDivide() { Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_ShapeUpgrade_ShapeDivide(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
}
}
