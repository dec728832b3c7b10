/*
 * Holds one native ShapeAnalysis_WireVertex object through swigCPtr, either owned or borrowed.
 * Dispose frees the native object only when owned, and both explicit calls and the finalizer reach
 * it.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace ShapeAnalysis {
// generated from callers
public class ShapeAnalysis_WireVertex : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal ShapeAnalysis_WireVertex(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// Parent is stored only for a borrowed pointer, which keeps that object reachable for as long as
  /// this wrapper is reachable.
  /// </summary>
  internal ShapeAnalysis_WireVertex(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  internal static HandleRef getCPtr(ShapeAnalysis_WireVertex obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~ShapeAnalysis_WireVertex() { Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_ShapeAnalysis_WireVertex(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Once Dispose has run, the finalizer is suppressed, so it does not call Dispose again
      // later.
      global::System.GC.SuppressFinalize(this);
    }
  }
}
}
