/*
 * Manages a native object's lifetime and adds copying. MakeCopy asks native code for a duplicate
 * and wraps it as owned, so it is freed independently of the source. CRef carries a wrapper and
 * lets a caller choose to share it or take a fresh copy.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace Plate {
// generated from callers
public class Plate_PinpointConstraint : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal Plate_PinpointConstraint(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  internal Plate_PinpointConstraint(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  internal static HandleRef getCPtr(Plate_PinpointConstraint obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~Plate_PinpointConstraint() { Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_Plate_PinpointConstraint(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// The copy is owned, so disposing it frees only the copy; calling this after Dispose passes a
  /// zero handle to native code.
  /// </summary>
  public Plate_PinpointConstraint MakeCopy() { return new Plate_PinpointConstraint(OCCwrapCSharpPINVOKE.Plate_PinpointConstraint_MakeCopy(swigCPtr), true); }
  public struct CRef {
    public Plate_PinpointConstraint Ptr;
    public CRef(Plate_PinpointConstraint ptr) { this.Ptr = ptr; }
    /// <summary>
    /// Returns the same wrapper, so disposing the result also disposes what the struct holds.
    /// </summary>
    public Plate_PinpointConstraint AsReference() { return Ptr; }
    /// <summary>
    /// A default CRef has a null Ptr, and this call then throws NullReferenceException.
    /// </summary>
    public Plate_PinpointConstraint AsCopy() { return Ptr.MakeCopy(); }
  }
}
}
