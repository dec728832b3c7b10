/*
 * Walks the direct sub-shapes of a shape through a native iterator. Construct it from a shape,
 * then loop: check More, read Value, and call Next until More returns false. The iterator owns its
 * native state, which it frees in a locked Dispose that the finalizer also calls.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace TopoDS {
// generated from callers
public class TopoDS_Iterator : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal TopoDS_Iterator(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  internal TopoDS_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  internal static HandleRef getCPtr(TopoDS_Iterator obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~TopoDS_Iterator() { Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_TopoDS_Iterator(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// A pending native exception from construction is thrown inside the constructor, after the
  /// wrapper has already been given its handle.
  /// </summary>
  public TopoDS_Iterator(global::TopoDS.TopoDS_Shape S) : this(OCCwrapCSharpPINVOKE.new_TopoDS_Iterator(global::TopoDS.TopoDS_Shape.getCPtr(S)), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
  public bool More() {
    return OCCwrapCSharpPINVOKE.TopoDS_Iterator_More(swigCPtr);
  }
  public void Next() {
    OCCwrapCSharpPINVOKE.TopoDS_Iterator_Next(swigCPtr);
  }
  /// <summary>
  /// Each call creates a new owned wrapper, so every value read in a loop needs its own Dispose. Do
  /// not call this after More has returned false.
  /// </summary>
  public global::TopoDS.TopoDS_Shape Value() {
    return new global::TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.TopoDS_Iterator_Value(swigCPtr), true);
  }
}
}
