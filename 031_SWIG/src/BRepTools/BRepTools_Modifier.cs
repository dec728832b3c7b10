/*
 * Holds a native object pointer with an ownership flag and offers no operations beyond release. An
 * owned object is deleted once, on the first Dispose or on finalization.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace BRepTools {
// generated from callers
public class BRepTools_Modifier : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  /// <summary>
  /// A borrowed pointer keeps its parent referenced so the parent is not collected first.
  /// </summary>
  internal BRepTools_Modifier(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  internal BRepTools_Modifier(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  internal static HandleRef getCPtr(BRepTools_Modifier obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~BRepTools_Modifier() { Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the delete, so a repeated Dispose skips it.
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_BRepTools_Modifier(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
}
}
