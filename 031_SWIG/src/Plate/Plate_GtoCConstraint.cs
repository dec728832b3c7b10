/*
 * Native constraint handle wrapper: swigCPtr holds the pointer, swigCMemOwn says whether this
 * wrapper deletes it, and swigParent keeps an owner referenced for borrowed pointers.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace Plate {
// generated from callers
public class Plate_GtoCConstraint : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal Plate_GtoCConstraint(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  internal Plate_GtoCConstraint(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  internal static HandleRef getCPtr(Plate_GtoCConstraint obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~Plate_GtoCConstraint() { Dispose(); }
  /// <summary>
  /// Repeated calls find a zero handle and only suppress finalization again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_Plate_GtoCConstraint(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
}
}
