/*
 * Wraps a native intersection point that carries a point P, the values USurf, VSurf and UCurv, and
 * a transition flag. Values can be set through the constructor or SetValues, then read back either
 * all at once through Values or one at a time through Pnt, U, V, W and Transition. Finalization
 * and explicit disposal both go through Dispose, which deletes the native object only when this
 * wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;

namespace IntCurveSurface {
public class IntCurveSurface_IntersectionPoint : IDisposable {
  protected bool swigCMemOwn;
  private HandleRef swigCPtr;
  protected object swigParent;

  internal IntCurveSurface_IntersectionPoint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal IntCurveSurface_IntersectionPoint(IntPtr cPtr, bool cMemoryOwn, Object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(IntCurveSurface_IntersectionPoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IntCurveSurface_IntersectionPoint() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps a finalizer and an explicit call from both deleting. After the first run the
  /// handle is zero, so later calls do nothing further.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_IntCurveSurface_IntersectionPoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public IntCurveSurface_IntersectionPoint() : this(OCCwrapCSharpPINVOKE.new_IntCurveSurface_IntersectionPoint__SWIG_0(), true) {
  }

  /// <summary>
  /// The transition enum crosses the native boundary as its int value, and a native error raised
  /// during construction is thrown right after.
  /// </summary>
  public IntCurveSurface_IntersectionPoint(gp.gp_Pnt P, double USurf, double VSurf, double UCurv, IntCurveSurface_TransitionOnCurve TrCurv) : this(OCCwrapCSharpPINVOKE.new_IntCurveSurface_IntersectionPoint__SWIG_1(gp.gp_Pnt.getCPtr(P), USurf, VSurf, UCurv, (int)TrCurv), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetValues(gp.gp_Pnt P, double USurf, double VSurf, double UCurv, IntCurveSurface_TransitionOnCurve TrCurv) {
    OCCwrapCSharpPINVOKE.IntCurveSurface_IntersectionPoint_SetValues(swigCPtr, gp.gp_Pnt.getCPtr(P), USurf, VSurf, UCurv, (int)TrCurv);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// USurf, VSurf, UCurv and TrCurv are written back through ref. P is passed as the native point
  /// it wraps, so the result lands in that existing gp_Pnt object, and a null P passes a zero
  /// handle.
  /// </summary>
  public void Values(ref gp.gp_Pnt P, ref Double USurf, ref Double VSurf, ref Double UCurv, ref IntCurveSurface_TransitionOnCurve TrCurv) {
    OCCwrapCSharpPINVOKE.IntCurveSurface_IntersectionPoint_Values(swigCPtr, gp.gp_Pnt.getCPtr(P), ref USurf, ref VSurf, ref UCurv, ref TrCurv);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_Pnt Pnt() {
    // The returned gp_Pnt owns its native pointer and is deleted when that wrapper is disposed or
    // finalized.
    gp.gp_Pnt ret = new gp.gp_Pnt(OCCwrapCSharpPINVOKE.IntCurveSurface_IntersectionPoint_Pnt(swigCPtr), true);
    return ret;
  }

  public double U() {
    double ret = OCCwrapCSharpPINVOKE.IntCurveSurface_IntersectionPoint_U(swigCPtr);
    return ret;
  }

  public double V() {
    double ret = OCCwrapCSharpPINVOKE.IntCurveSurface_IntersectionPoint_V(swigCPtr);
    return ret;
  }

  public double W() {
    double ret = OCCwrapCSharpPINVOKE.IntCurveSurface_IntersectionPoint_W(swigCPtr);
    return ret;
  }

  public IntCurveSurface_TransitionOnCurve Transition() {
    IntCurveSurface_TransitionOnCurve ret = (IntCurveSurface_TransitionOnCurve)OCCwrapCSharpPINVOKE.IntCurveSurface_IntersectionPoint_Transition(swigCPtr);
    return ret;
  }

  public void Dump() {
    OCCwrapCSharpPINVOKE.IntCurveSurface_IntersectionPoint_Dump(swigCPtr);
  }

  public IntCurveSurface_IntersectionPoint MakeCopy() {
    IntCurveSurface_IntersectionPoint ret = new IntCurveSurface_IntersectionPoint(OCCwrapCSharpPINVOKE.IntCurveSurface_IntersectionPoint_MakeCopy(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Pairs a wrapper with a choice of sharing it or copying it: AsReference returns the same
  /// object, and AsCopy returns a new owning copy via MakeCopy. On a default CRef, Ptr is null, so
  /// AsCopy throws NullReferenceException.
  /// </summary>
  public struct CRef {

    public CRef(IntCurveSurface_IntersectionPoint ptr) : this() {
      Ptr = ptr;
    }

    public IntCurveSurface_IntersectionPoint AsReference() {
      return Ptr;
    }

    public IntCurveSurface_IntersectionPoint AsCopy() {
      return Ptr.MakeCopy();
    }

    public IntCurveSurface_IntersectionPoint Ptr;

  }
}
}
