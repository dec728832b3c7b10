/*
 * Wraps a native object that finds extrema between two curves, holding its address in a handle and
 * forwarding every call through SWIG.OCCwrapCSharpPINVOKE. Public constructors create the native
 * object and mark this wrapper as its owner. Setters, Perform and the result queries each pass the
 * handle to a matching native entry point. Several calls then check SWIGPendingException and
 * rethrow any error the native side recorded. Dispose, or the finalizer, deletes the native object
 * at most once and zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Extrema {

public class Extrema_ExtCC : IDisposable {
  /// <summary>
  /// Native address wrapped in a HandleRef, which keeps this wrapper reachable for the length of
  /// each P/Invoke call; it is zeroed by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; it is cleared before the delete call so
  /// a repeated Dispose cannot free the object twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds a reference to an owning object so it cannot be collected while this non-owning wrapper
  /// still points into its memory.
  /// </summary>
  protected object swigParent;

  internal Extrema_ExtCC(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parent is kept only when this wrapper does not own the memory; an owning wrapper has no
  /// need of it.
  /// </summary>
  internal Extrema_ExtCC(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
  /// NullReferenceException being thrown here.
  /// </summary>
  internal static HandleRef getCPtr(Extrema_ExtCC obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~Extrema_ExtCC() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock keeps an explicit Dispose and the finalizer from interleaving on the same handle.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Extrema_ExtCC(swigCPtr);
        }
        // Zeroed whether or not this wrapper owned the memory, so later calls pass a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each public constructor passes true, so this wrapper owns and later deletes the new native
  /// object.
  /// </summary>
  public Extrema_ExtCC(double TolC1, double TolC2) : this(SWIG.OCCwrapCSharpPINVOKE.new_Extrema_ExtCC__SWIG_0(TolC1, TolC2), true) {
  }

  public Extrema_ExtCC(double TolC1) : this(SWIG.OCCwrapCSharpPINVOKE.new_Extrema_ExtCC__SWIG_1(TolC1), true) {
  }

  public Extrema_ExtCC() : this(SWIG.OCCwrapCSharpPINVOKE.new_Extrema_ExtCC__SWIG_2(), true) {
  }

  public Extrema_ExtCC(Adaptor3d.Adaptor3d_Curve C1, Adaptor3d.Adaptor3d_Curve C2, double TolC1, double TolC2) : this(SWIG.OCCwrapCSharpPINVOKE.new_Extrema_ExtCC__SWIG_3(Adaptor3d.Adaptor3d_Curve.getCPtr(C1), Adaptor3d.Adaptor3d_Curve.getCPtr(C2), TolC1, TolC2), true) {
    // The native wrapper records an exception instead of unwinding through managed frames; it is
    // rethrown here once the call returns.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Extrema_ExtCC(Adaptor3d.Adaptor3d_Curve C1, Adaptor3d.Adaptor3d_Curve C2, double TolC1) : this(SWIG.OCCwrapCSharpPINVOKE.new_Extrema_ExtCC__SWIG_4(Adaptor3d.Adaptor3d_Curve.getCPtr(C1), Adaptor3d.Adaptor3d_Curve.getCPtr(C2), TolC1), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Extrema_ExtCC(Adaptor3d.Adaptor3d_Curve C1, Adaptor3d.Adaptor3d_Curve C2) : this(SWIG.OCCwrapCSharpPINVOKE.new_Extrema_ExtCC__SWIG_5(Adaptor3d.Adaptor3d_Curve.getCPtr(C1), Adaptor3d.Adaptor3d_Curve.getCPtr(C2)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Extrema_ExtCC(Adaptor3d.Adaptor3d_Curve C1, Adaptor3d.Adaptor3d_Curve C2, double U1, double U2, double V1, double V2, double TolC1, double TolC2) : this(SWIG.OCCwrapCSharpPINVOKE.new_Extrema_ExtCC__SWIG_6(Adaptor3d.Adaptor3d_Curve.getCPtr(C1), Adaptor3d.Adaptor3d_Curve.getCPtr(C2), U1, U2, V1, V2, TolC1, TolC2), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Extrema_ExtCC(Adaptor3d.Adaptor3d_Curve C1, Adaptor3d.Adaptor3d_Curve C2, double U1, double U2, double V1, double V2, double TolC1) : this(SWIG.OCCwrapCSharpPINVOKE.new_Extrema_ExtCC__SWIG_7(Adaptor3d.Adaptor3d_Curve.getCPtr(C1), Adaptor3d.Adaptor3d_Curve.getCPtr(C2), U1, U2, V1, V2, TolC1), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Extrema_ExtCC(Adaptor3d.Adaptor3d_Curve C1, Adaptor3d.Adaptor3d_Curve C2, double U1, double U2, double V1, double V2) : this(SWIG.OCCwrapCSharpPINVOKE.new_Extrema_ExtCC__SWIG_8(Adaptor3d.Adaptor3d_Curve.getCPtr(C1), Adaptor3d.Adaptor3d_Curve.getCPtr(C2), U1, U2, V1, V2), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetCurve(int theRank, Adaptor3d.Adaptor3d_Curve C) {
    SWIG.OCCwrapCSharpPINVOKE.Extrema_ExtCC_SetCurve__SWIG_0(swigCPtr, theRank, Adaptor3d.Adaptor3d_Curve.getCPtr(C));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetCurve(int theRank, Adaptor3d.Adaptor3d_Curve C, double Uinf, double Usup) {
    SWIG.OCCwrapCSharpPINVOKE.Extrema_ExtCC_SetCurve__SWIG_1(swigCPtr, theRank, Adaptor3d.Adaptor3d_Curve.getCPtr(C), Uinf, Usup);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int theRank, double Uinf, double Usup) {
    SWIG.OCCwrapCSharpPINVOKE.Extrema_ExtCC_SetRange(swigCPtr, theRank, Uinf, Usup);
  }

  public void SetTolerance(int theRank, double Tol) {
    SWIG.OCCwrapCSharpPINVOKE.Extrema_ExtCC_SetTolerance(swigCPtr, theRank, Tol);
  }

  public void Perform() {
    SWIG.OCCwrapCSharpPINVOKE.Extrema_ExtCC_Perform(swigCPtr);
  }

  public bool IsDone() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Extrema_ExtCC_IsDone(swigCPtr);
    return ret;
  }

  public int NbExt() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Extrema_ExtCC_NbExt(swigCPtr);
    return ret;
  }

  public bool IsParallel() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Extrema_ExtCC_IsParallel(swigCPtr);
    return ret;
  }

  /// <summary>
  /// N goes to the native side unchecked; no bounds are tested in managed code.
  /// </summary>
  public double SquareDistance(int N) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Extrema_ExtCC_SquareDistance__SWIG_0(swigCPtr, N);
    return ret;
  }

  public double SquareDistance() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Extrema_ExtCC_SquareDistance__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// P1 and P2 are passed by native address, so the native call fills the existing objects in
  /// place.
  /// </summary>
  public void Points(int N, SWIG.SWIGTYPE_p_Extrema_POnCurv P1, SWIG.SWIGTYPE_p_Extrema_POnCurv P2) {
    SWIG.OCCwrapCSharpPINVOKE.Extrema_ExtCC_Points(swigCPtr, N, SWIG.SWIGTYPE_p_Extrema_POnCurv.getCPtr(P1), SWIG.SWIGTYPE_p_Extrema_POnCurv.getCPtr(P2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The four doubles are written back through ref. The gp_Pnt arguments are never reassigned here:
  /// only their native addresses are passed, so the points are updated in place, and a null point
  /// becomes a zero pointer.
  /// </summary>
  public void TrimmedSquareDistances(ref double dist11, ref double distP12, ref double distP21, ref double distP22, ref gp.gp_Pnt P11, ref gp.gp_Pnt P12, ref gp.gp_Pnt P21, ref gp.gp_Pnt P22) {
    SWIG.OCCwrapCSharpPINVOKE.Extrema_ExtCC_TrimmedSquareDistances(swigCPtr, ref dist11, ref distP12, ref distP21, ref distP22, gp.gp_Pnt.getCPtr(P11), gp.gp_Pnt.getCPtr(P12), gp.gp_Pnt.getCPtr(P21), gp.gp_Pnt.getCPtr(P22));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The flag is stored in the native object, and GetSingleSolutionFlag reads it back from there.
  /// </summary>
  public void SetSingleSolutionFlag(bool theSingleSolutionFlag) {
    SWIG.OCCwrapCSharpPINVOKE.Extrema_ExtCC_SetSingleSolutionFlag(swigCPtr, theSingleSolutionFlag);
  }

  public bool GetSingleSolutionFlag() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Extrema_ExtCC_GetSingleSolutionFlag(swigCPtr);
    return ret;
  }

}

}
