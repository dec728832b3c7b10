/*
 * Wraps a native sampled-curve constraint built from a sequence of pinpoint constraints and an
 * integer. The public constructor always takes ownership. LXYZC hands back a
 * Plate_LinearXYZConstraint wrapper that owns its pointer, and CRef lets a caller choose between
 * borrowing a wrapper and taking an owned copy.
 */
namespace Plate {

using System;
using System.Runtime.InteropServices;
using SWIG;

public class Plate_SampledCurveConstraint : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Filled only by the non-owning internal constructor, keeping the real owner alive.
  /// </summary>
  protected object swigParent;

  internal Plate_SampledCurveConstraint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal Plate_SampledCurveConstraint(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Plate_SampledCurveConstraint obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Plate_SampledCurveConstraint() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Plate_SampledCurveConstraint(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// A null SOPPC becomes a null pointer, and n is passed unchecked. The native error check runs
  /// after the wrapper is already built, so if it throws, the partly built object is still
  /// finalized and deleted through Dispose.
  /// </summary>
  public Plate_SampledCurveConstraint(Plate_SequenceOfPinpointConstraint SOPPC, int n) : this(OCCwrapCSharpPINVOKE.new_Plate_SampledCurveConstraint(Plate_SequenceOfPinpointConstraint.getCPtr(SOPPC), n), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wrapped with ownership, so each call yields a separate wrapper that the caller must dispose.
  /// </summary>
  public Plate_LinearXYZConstraint LXYZC() {
    return new Plate_LinearXYZConstraint(OCCwrapCSharpPINVOKE.Plate_SampledCurveConstraint_LXYZC(swigCPtr), true);
  }

  public Plate_SampledCurveConstraint MakeCopy() {
    return new Plate_SampledCurveConstraint(OCCwrapCSharpPINVOKE.Plate_SampledCurveConstraint_MakeCopy(swigCPtr), true);
  }

  
  /// <summary>
  /// AsReference shares Ptr as is; AsCopy gives an owned copy through MakeCopy.
  /// </summary>
  public struct CRef {
    public Plate_SampledCurveConstraint Ptr;
    public CRef(Plate_SampledCurveConstraint ptr) { Ptr = ptr; }
    public Plate_SampledCurveConstraint AsReference() { return Ptr; }
    public Plate_SampledCurveConstraint AsCopy() { return Ptr.MakeCopy(); }
  }


}

}
