/*
 * Wraps a native B-spline surface object for .NET. Every public member forwards the handle held in
 * swigCPtr, together with the unwrapped pointers of its arguments, to a matching entry point on
 * SWIG.OCCwrapCSharpPINVOKE, and wraps any pointer that comes back. A surface is either adopted
 * from an existing native pointer or built natively from pole, weight, knot and multiplicity
 * arrays; the swigCMemOwn flag set at that moment decides whether Dispose later deletes the native
 * object. Many calls end by checking SWIGPendingException, which turns an error recorded during
 * the native call into a managed exception. Results come back as owned copies, as non-owning
 * views, through ref numbers, or written into objects the caller supplies.
 */
namespace Geom {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Its only state is the inherited native handle and ownership flag. No geometric data is cached on
/// the managed side, so each query reads the native object afresh, and each mutator changes it in
/// place. Every wrapper that holds the same pointer sees that change.
/// </summary>
public class Geom_BSplineSurface : Geom_BoundedSurface {
  /// <summary>
  /// Adopts a native pointer produced elsewhere; DownCast below uses this path. With cMemoryOwn
  /// true, this wrapper's Dispose deletes the native object; with false, freeing it is left to
  /// another owner. Both values are handed straight to the base constructor.
  /// </summary>
  internal Geom_BSplineSurface(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Releases the native surface at most once. The lock serialises concurrent Dispose calls on this
  /// instance, and the handle test makes any later call skip the delete branch entirely.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before delete_Geom_BSplineSurface runs, so no later pass through
          // this method can issue a second delete for the same pointer.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Geom_BSplineSurface(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the memory. Any member called
        // afterwards therefore passes a zero pointer rather than one that may already have been
        // freed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is suppressed even when the handle was already zero. After that, the base
      // class runs its own Dispose.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Builds a surface from a pole grid, U and V knot and multiplicity arrays, two degrees and two
  /// periodic flags, without a weight grid. The native call runs inside the this(...) initializer,
  /// so the wrapper already owns the returned pointer (flag true) before the pending-exception
  /// test. If that test throws, construction fails after the base constructor has stored the
  /// pointer.
  /// </summary>
  public Geom_BSplineSurface(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt Poles, SWIG.SWIGTYPE_p_TColStd_Array1OfReal UKnots, SWIG.SWIGTYPE_p_TColStd_Array1OfReal VKnots, SWIG.SWIGTYPE_p_TColStd_Array1OfInteger UMults, SWIG.SWIGTYPE_p_TColStd_Array1OfInteger VMults, int UDegree, int VDegree, bool UPeriodic, bool VPeriodic) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_BSplineSurface__SWIG_0(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt.getCPtr(Poles), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(UKnots), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(VKnots), SWIG.SWIGTYPE_p_TColStd_Array1OfInteger.getCPtr(UMults), SWIG.SWIGTYPE_p_TColStd_Array1OfInteger.getCPtr(VMults), UDegree, VDegree, UPeriodic, VPeriodic), true) {
    // Errors raised during the native call are surfaced here. When Pending is set, Retrieve
    // supplies the exception that is thrown to the caller of new.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the previous constructor without VPeriodic. Each arity maps to its own native entry
  /// point (_SWIG_1 here), so the V-direction setting is settled entirely on the native side.
  /// </summary>
  public Geom_BSplineSurface(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt Poles, SWIG.SWIGTYPE_p_TColStd_Array1OfReal UKnots, SWIG.SWIGTYPE_p_TColStd_Array1OfReal VKnots, SWIG.SWIGTYPE_p_TColStd_Array1OfInteger UMults, SWIG.SWIGTYPE_p_TColStd_Array1OfInteger VMults, int UDegree, int VDegree, bool UPeriodic) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_BSplineSurface__SWIG_1(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt.getCPtr(Poles), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(UKnots), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(VKnots), SWIG.SWIGTYPE_p_TColStd_Array1OfInteger.getCPtr(UMults), SWIG.SWIGTYPE_p_TColStd_Array1OfInteger.getCPtr(VMults), UDegree, VDegree, UPeriodic), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Drops both periodic flags and calls _SWIG_2; periodicity in both directions is then decided
  /// natively.
  /// </summary>
  public Geom_BSplineSurface(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt Poles, SWIG.SWIGTYPE_p_TColStd_Array1OfReal UKnots, SWIG.SWIGTYPE_p_TColStd_Array1OfReal VKnots, SWIG.SWIGTYPE_p_TColStd_Array1OfInteger UMults, SWIG.SWIGTYPE_p_TColStd_Array1OfInteger VMults, int UDegree, int VDegree) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_BSplineSurface__SWIG_2(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt.getCPtr(Poles), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(UKnots), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(VKnots), SWIG.SWIGTYPE_p_TColStd_Array1OfInteger.getCPtr(UMults), SWIG.SWIGTYPE_p_TColStd_Array1OfInteger.getCPtr(VMults), UDegree, VDegree), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Weighted counterpart of the first constructor. Weights is a two-dimensional real array passed
  /// by pointer next to the pole grid. Ownership and the pending check follow the same order as the
  /// unweighted forms.
  /// </summary>
  public Geom_BSplineSurface(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt Poles, SWIG.SWIGTYPE_p_TColStd_Array2OfReal Weights, SWIG.SWIGTYPE_p_TColStd_Array1OfReal UKnots, SWIG.SWIGTYPE_p_TColStd_Array1OfReal VKnots, SWIG.SWIGTYPE_p_TColStd_Array1OfInteger UMults, SWIG.SWIGTYPE_p_TColStd_Array1OfInteger VMults, int UDegree, int VDegree, bool UPeriodic, bool VPeriodic) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_BSplineSurface__SWIG_3(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt.getCPtr(Poles), SWIG.SWIGTYPE_p_TColStd_Array2OfReal.getCPtr(Weights), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(UKnots), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(VKnots), SWIG.SWIGTYPE_p_TColStd_Array1OfInteger.getCPtr(UMults), SWIG.SWIGTYPE_p_TColStd_Array1OfInteger.getCPtr(VMults), UDegree, VDegree, UPeriodic, VPeriodic), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Weighted form without VPeriodic, routed to _SWIG_4.
  /// </summary>
  public Geom_BSplineSurface(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt Poles, SWIG.SWIGTYPE_p_TColStd_Array2OfReal Weights, SWIG.SWIGTYPE_p_TColStd_Array1OfReal UKnots, SWIG.SWIGTYPE_p_TColStd_Array1OfReal VKnots, SWIG.SWIGTYPE_p_TColStd_Array1OfInteger UMults, SWIG.SWIGTYPE_p_TColStd_Array1OfInteger VMults, int UDegree, int VDegree, bool UPeriodic) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_BSplineSurface__SWIG_4(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt.getCPtr(Poles), SWIG.SWIGTYPE_p_TColStd_Array2OfReal.getCPtr(Weights), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(UKnots), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(VKnots), SWIG.SWIGTYPE_p_TColStd_Array1OfInteger.getCPtr(UMults), SWIG.SWIGTYPE_p_TColStd_Array1OfInteger.getCPtr(VMults), UDegree, VDegree, UPeriodic), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Weighted form without either periodic flag, routed to _SWIG_5.
  /// </summary>
  public Geom_BSplineSurface(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt Poles, SWIG.SWIGTYPE_p_TColStd_Array2OfReal Weights, SWIG.SWIGTYPE_p_TColStd_Array1OfReal UKnots, SWIG.SWIGTYPE_p_TColStd_Array1OfReal VKnots, SWIG.SWIGTYPE_p_TColStd_Array1OfInteger UMults, SWIG.SWIGTYPE_p_TColStd_Array1OfInteger VMults, int UDegree, int VDegree) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_BSplineSurface__SWIG_5(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt.getCPtr(Poles), SWIG.SWIGTYPE_p_TColStd_Array2OfReal.getCPtr(Weights), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(UKnots), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(VKnots), SWIG.SWIGTYPE_p_TColStd_Array1OfInteger.getCPtr(UMults), SWIG.SWIGTYPE_p_TColStd_Array1OfInteger.getCPtr(VMults), UDegree, VDegree), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Mutates the native surface in place and returns nothing. No pending-exception check follows
  /// this call.
  /// </summary>
  public void ExchangeUV() {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_ExchangeUV(swigCPtr);
  }

  /// <summary>
  /// SetUPeriodic, SetVPeriodic, SetUNotPeriodic and SetVNotPeriodic each change the native object
  /// in place. Each returns straight after the call without consulting SWIGPendingException.
  /// </summary>
  public void SetUPeriodic() {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_SetUPeriodic(swigCPtr);
  }

  public void SetVPeriodic() {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_SetVPeriodic(swigCPtr);
  }

  /// <summary>
  /// U and V are passed by reference, so the native routine can overwrite the caller's variables.
  /// For example, with double u = a, v = b, the values u and v hold after the call are whatever the
  /// native side wrote. The pending check runs only after that call has returned.
  /// </summary>
  public void PeriodicNormalization(ref double U, ref double V) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_PeriodicNormalization(swigCPtr, ref U, ref V);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Index is passed through with no managed range check; any limits on it are enforced natively.
  /// SetVOrigin below behaves the same way.
  /// </summary>
  public void SetUOrigin(int Index) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_SetUOrigin(swigCPtr, Index);
  }

  public void SetVOrigin(int Index) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_SetVOrigin(swigCPtr, Index);
  }

  public void SetUNotPeriodic() {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_SetUNotPeriodic(swigCPtr);
  }

  public void SetVNotPeriodic() {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_SetVNotPeriodic(swigCPtr);
  }

  /// <summary>
  /// Overrides the base-class reversal, so a reference typed as the base still dispatches to the
  /// B-spline entry point. VReverse below does the same.
  /// </summary>
  public override void UReverse() {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_UReverse(swigCPtr);
  }

  public override void VReverse() {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_VReverse(swigCPtr);
  }

  /// <summary>
  /// Pure query: returns the double computed natively for U and leaves the surface unchanged.
  /// VReversedParameter mirrors it.
  /// </summary>
  public override double UReversedParameter(double U) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_UReversedParameter(swigCPtr, U);
    return ret;
  }

  public override double VReversedParameter(double V) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_VReversedParameter(swigCPtr, V);
    return ret;
  }

  /// <summary>
  /// Both degrees go in one call. The wrapper makes no comparison against MaxDegree() or against
  /// the current UDegree() and VDegree().
  /// </summary>
  public void IncreaseDegree(int UDegree, int VDegree) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_IncreaseDegree(swigCPtr, UDegree, VDegree);
  }

  /// <summary>
  /// Inserts a batch of U knots given as paired Knots and Mults arrays. ParametricTolerance and Add
  /// are forwarded unchanged. The three overloads differ only in how many trailing arguments they
  /// pass, and each reaches its own native entry point.
  /// </summary>
  public void InsertUKnots(SWIG.SWIGTYPE_p_TColStd_Array1OfReal Knots, SWIG.SWIGTYPE_p_TColStd_Array1OfInteger Mults, double ParametricTolerance, bool Add) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_InsertUKnots__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Knots), SWIG.SWIGTYPE_p_TColStd_Array1OfInteger.getCPtr(Mults), ParametricTolerance, Add);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Omits Add; the _SWIG_1 entry point decides how that case is handled.
  /// </summary>
  public void InsertUKnots(SWIG.SWIGTYPE_p_TColStd_Array1OfReal Knots, SWIG.SWIGTYPE_p_TColStd_Array1OfInteger Mults, double ParametricTolerance) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_InsertUKnots__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Knots), SWIG.SWIGTYPE_p_TColStd_Array1OfInteger.getCPtr(Mults), ParametricTolerance);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes only the two arrays; tolerance handling is left to the _SWIG_2 entry point.
  /// </summary>
  public void InsertUKnots(SWIG.SWIGTYPE_p_TColStd_Array1OfReal Knots, SWIG.SWIGTYPE_p_TColStd_Array1OfInteger Mults) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_InsertUKnots__SWIG_2(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Knots), SWIG.SWIGTYPE_p_TColStd_Array1OfInteger.getCPtr(Mults));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// V-direction mirror of InsertUKnots, with the same overload pattern and the same
  /// pending-exception check after each call.
  /// </summary>
  public void InsertVKnots(SWIG.SWIGTYPE_p_TColStd_Array1OfReal Knots, SWIG.SWIGTYPE_p_TColStd_Array1OfInteger Mults, double ParametricTolerance, bool Add) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_InsertVKnots__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Knots), SWIG.SWIGTYPE_p_TColStd_Array1OfInteger.getCPtr(Mults), ParametricTolerance, Add);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertVKnots(SWIG.SWIGTYPE_p_TColStd_Array1OfReal Knots, SWIG.SWIGTYPE_p_TColStd_Array1OfInteger Mults, double ParametricTolerance) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_InsertVKnots__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Knots), SWIG.SWIGTYPE_p_TColStd_Array1OfInteger.getCPtr(Mults), ParametricTolerance);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertVKnots(SWIG.SWIGTYPE_p_TColStd_Array1OfReal Knots, SWIG.SWIGTYPE_p_TColStd_Array1OfInteger Mults) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_InsertVKnots__SWIG_2(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Knots), SWIG.SWIGTYPE_p_TColStd_Array1OfInteger.getCPtr(Mults));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native bool unchanged. The wrapper adds no check of Index, M or Tolerance, so
  /// callers should branch on the result rather than assume the knot count changed. RemoveVKnot
  /// below works the same way.
  /// </summary>
  public bool RemoveUKnot(int Index, int M, double Tolerance) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_RemoveUKnot(swigCPtr, Index, M, Tolerance);
    return ret;
  }

  public bool RemoveVKnot(int Index, int M, double Tolerance) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_RemoveVKnot(swigCPtr, Index, M, Tolerance);
    return ret;
  }

  /// <summary>
  /// IncreaseUMultiplicity has a single-index form and a range form (FromI1 to ToI2). Neither is
  /// followed by a pending-exception check.
  /// </summary>
  public void IncreaseUMultiplicity(int UIndex, int M) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_IncreaseUMultiplicity__SWIG_0(swigCPtr, UIndex, M);
  }

  public void IncreaseUMultiplicity(int FromI1, int ToI2, int M) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_IncreaseUMultiplicity__SWIG_1(swigCPtr, FromI1, ToI2, M);
  }

  /// <summary>
  /// Range form that forwards Step instead of a target multiplicity M. The indices and Step reach
  /// native code unchecked.
  /// </summary>
  public void IncrementUMultiplicity(int FromI1, int ToI2, int Step) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_IncrementUMultiplicity(swigCPtr, FromI1, ToI2, Step);
  }

  /// <summary>
  /// V-direction counterparts of the multiplicity methods above, with the same argument order and
  /// no pending check.
  /// </summary>
  public void IncreaseVMultiplicity(int VIndex, int M) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_IncreaseVMultiplicity__SWIG_0(swigCPtr, VIndex, M);
  }

  public void IncreaseVMultiplicity(int FromI1, int ToI2, int M) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_IncreaseVMultiplicity__SWIG_1(swigCPtr, FromI1, ToI2, M);
  }

  public void IncrementVMultiplicity(int FromI1, int ToI2, int Step) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_IncrementVMultiplicity(swigCPtr, FromI1, ToI2, Step);
  }

  /// <summary>
  /// Single-knot insertion at parameter U. Unlike the array-based InsertUKnots overloads, this form
  /// and its siblings return without a pending-exception test.
  /// </summary>
  public void InsertUKnot(double U, int M, double ParametricTolerance, bool Add) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_InsertUKnot__SWIG_0(swigCPtr, U, M, ParametricTolerance, Add);
  }

  public void InsertUKnot(double U, int M, double ParametricTolerance) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_InsertUKnot__SWIG_1(swigCPtr, U, M, ParametricTolerance);
  }

  /// <summary>
  /// V-direction single-knot insertion. It has the same two arities as InsertUKnot, each with its
  /// own native entry point.
  /// </summary>
  public void InsertVKnot(double V, int M, double ParametricTolerance, bool Add) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_InsertVKnot__SWIG_0(swigCPtr, V, M, ParametricTolerance, Add);
  }

  public void InsertVKnot(double V, int M, double ParametricTolerance) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_InsertVKnot__SWIG_1(swigCPtr, V, M, ParametricTolerance);
  }

  /// <summary>
  /// Segment and CheckAndSegment take identical arguments but call separate native entry points.
  /// The wrapper performs no ordering check on U1 and U2 or on V1 and V2.
  /// </summary>
  public void Segment(double U1, double U2, double V1, double V2) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_Segment(swigCPtr, U1, U2, V1, V2);
  }

  public void CheckAndSegment(double U1, double U2, double V1, double V2) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_CheckAndSegment(swigCPtr, U1, U2, V1, V2);
  }

  /// <summary>
  /// Replaces one U knot value; the three-argument overload further down also passes a multiplicity
  /// M. Of the three U-knot setters, only SetUKnots, which replaces the whole array, is followed by
  /// a pending-exception test.
  /// </summary>
  public void SetUKnot(int UIndex, double K) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_SetUKnot__SWIG_0(swigCPtr, UIndex, K);
  }

  public void SetUKnots(SWIG.SWIGTYPE_p_TColStd_Array1OfReal UK) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_SetUKnots(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(UK));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetUKnot(int UIndex, double K, int M) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_SetUKnot__SWIG_1(swigCPtr, UIndex, K, M);
  }

  /// <summary>
  /// V-direction knot setters, split the same way: the single-value forms have no pending check,
  /// and SetVKnots has one.
  /// </summary>
  public void SetVKnot(int VIndex, double K) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_SetVKnot__SWIG_0(swigCPtr, VIndex, K);
  }

  public void SetVKnots(SWIG.SWIGTYPE_p_TColStd_Array1OfReal VK) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_SetVKnots(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(VK));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetVKnot(int VIndex, double K, int M) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_SetVKnot__SWIG_1(swigCPtr, VIndex, K, M);
  }

  /// <summary>
  /// I1 and I2 travel through ref, so their initial values go in and the native results come back
  /// in the same variables. This form adds WithKnotRepetition; the four-argument form calls _SWIG_1
  /// and leaves that choice to native code.
  /// </summary>
  public void LocateU(double U, double ParametricTolerance, ref int I1, ref int I2, bool WithKnotRepetition) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_LocateU__SWIG_0(swigCPtr, U, ParametricTolerance, ref I1, ref I2, WithKnotRepetition);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void LocateU(double U, double ParametricTolerance, ref int I1, ref int I2) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_LocateU__SWIG_1(swigCPtr, U, ParametricTolerance, ref I1, ref I2);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// V-direction twin of LocateU, with the same ref behaviour and the same overload split.
  /// </summary>
  public void LocateV(double V, double ParametricTolerance, ref int I1, ref int I2, bool WithKnotRepetition) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_LocateV__SWIG_0(swigCPtr, V, ParametricTolerance, ref I1, ref I2, WithKnotRepetition);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void LocateV(double V, double ParametricTolerance, ref int I1, ref int I2) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_LocateV__SWIG_1(swigCPtr, V, ParametricTolerance, ref I1, ref I2);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// P is passed by its native pointer only. The wrapper keeps no reference to P, so disposing P
  /// stays the caller's job.
  /// </summary>
  public void SetPole(int UIndex, int VIndex, gp.gp_Pnt P) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_SetPole__SWIG_0(swigCPtr, UIndex, VIndex, gp.gp_Pnt.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Weighted overload that forwards Weight together with the point.
  /// </summary>
  public void SetPole(int UIndex, int VIndex, gp.gp_Pnt P, double Weight) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_SetPole__SWIG_1(swigCPtr, UIndex, VIndex, gp.gp_Pnt.getCPtr(P), Weight);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Replaces a column selected by VIndex. The overload that takes CPoleWeights also sends a weight
  /// array along with CPoles.
  /// </summary>
  public void SetPoleCol(int VIndex, TColgp.TColgp_Array1OfPnt CPoles) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_SetPoleCol__SWIG_0(swigCPtr, VIndex, TColgp.TColgp_Array1OfPnt.getCPtr(CPoles));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPoleCol(int VIndex, TColgp.TColgp_Array1OfPnt CPoles, SWIG.SWIGTYPE_p_TColStd_Array1OfReal CPoleWeights) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_SetPoleCol__SWIG_1(swigCPtr, VIndex, TColgp.TColgp_Array1OfPnt.getCPtr(CPoles), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(CPoleWeights));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Row counterpart keyed by UIndex. Here the weighted overload is _SWIG_0 and the unweighted one
  /// is _SWIG_1, the reverse of the numbering SetPoleCol uses.
  /// </summary>
  public void SetPoleRow(int UIndex, TColgp.TColgp_Array1OfPnt CPoles, SWIG.SWIGTYPE_p_TColStd_Array1OfReal CPoleWeights) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_SetPoleRow__SWIG_0(swigCPtr, UIndex, TColgp.TColgp_Array1OfPnt.getCPtr(CPoles), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(CPoleWeights));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPoleRow(int UIndex, TColgp.TColgp_Array1OfPnt CPoles) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_SetPoleRow__SWIG_1(swigCPtr, UIndex, TColgp.TColgp_Array1OfPnt.getCPtr(CPoles));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The single-weight setter returns without a pending-exception check, while the column and row
  /// forms below check after their calls.
  /// </summary>
  public void SetWeight(int UIndex, int VIndex, double Weight) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_SetWeight(swigCPtr, UIndex, VIndex, Weight);
  }

  public void SetWeightCol(int VIndex, SWIG.SWIGTYPE_p_TColStd_Array1OfReal CPoleWeights) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_SetWeightCol(swigCPtr, VIndex, SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(CPoleWeights));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetWeightRow(int UIndex, SWIG.SWIGTYPE_p_TColStd_Array1OfReal CPoleWeights) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_SetWeightRow(swigCPtr, UIndex, SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(CPoleWeights));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends the target point P, parameters U and V, and two index ranges. The four ref ints carry
  /// index values back from the native side. The pending check runs once the native call has
  /// returned.
  /// </summary>
  public void MovePoint(double U, double V, gp.gp_Pnt P, int UIndex1, int UIndex2, int VIndex1, int VIndex2, ref int UFirstIndex, ref int ULastIndex, ref int VFirstIndex, ref int VLastIndex) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_MovePoint(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P), UIndex1, UIndex2, VIndex1, VIndex2, ref UFirstIndex, ref ULastIndex, ref VFirstIndex, ref VLastIndex);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides of base-class predicates. Each is a direct native query returning bool, with nothing
  /// cached between calls.
  /// </summary>
  public override bool IsUClosed() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_IsUClosed(swigCPtr);
    return ret;
  }

  public override bool IsVClosed() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_IsVClosed(swigCPtr);
    return ret;
  }

  /// <summary>
  /// N is forwarded unchecked, so how negative or large values are treated is up to native code;
  /// IsCNv matches.
  /// </summary>
  public override bool IsCNu(int N) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_IsCNu(swigCPtr, N);
    return ret;
  }

  public override bool IsCNv(int N) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_IsCNv(swigCPtr, N);
    return ret;
  }

  public override bool IsUPeriodic() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_IsUPeriodic(swigCPtr);
    return ret;
  }

  /// <summary>
  /// IsURational and IsVRational are not overrides, so they can be reached only through a
  /// Geom_BSplineSurface reference.
  /// </summary>
  public bool IsURational() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_IsURational(swigCPtr);
    return ret;
  }

  public override bool IsVPeriodic() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_IsVPeriodic(swigCPtr);
    return ret;
  }

  public bool IsVRational() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_IsVRational(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The four parameter limits come back through ref doubles rather than a return value, and the
  /// pending check follows the native call.
  /// </summary>
  public override void Bounds(ref double U1, ref double U2, ref double V1, ref double V2) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_Bounds(swigCPtr, ref U1, ref U2, ref V1, ref V2);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast straight to GeomAbs_Shape. A C# enum cast accepts any int, so an
  /// unexpected native value shows up as an unnamed enum value instead of throwing.
  /// </summary>
  public override GeomAbs.GeomAbs_Shape Continuity() {
    GeomAbs.GeomAbs_Shape ret = (GeomAbs.GeomAbs_Shape)SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_Continuity(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Plain int queries with no managed caching. After knot insertion, removal or segmentation,
  /// calling them again returns the updated native values.
  /// </summary>
  public int FirstUKnotIndex() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_FirstUKnotIndex(swigCPtr);
    return ret;
  }

  public int FirstVKnotIndex() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_FirstVKnotIndex(swigCPtr);
    return ret;
  }

  public int LastUKnotIndex() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_LastUKnotIndex(swigCPtr);
    return ret;
  }

  public int LastVKnotIndex() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_LastVKnotIndex(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Counts are read natively on each call. NbUPoles and NbVPoles follow the same rule, so stored
  /// copies go stale after any mutator.
  /// </summary>
  public int NbUKnots() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_NbUKnots(swigCPtr);
    return ret;
  }

  public int NbUPoles() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_NbUPoles(swigCPtr);
    return ret;
  }

  public int NbVKnots() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_NbVKnots(swigCPtr);
    return ret;
  }

  public int NbVPoles() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_NbVPoles(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns a gp_Pnt created with ownership true. Disposing it frees only that point object and
  /// leaves the surface untouched.
  /// </summary>
  public gp.gp_Pnt Pole(int UIndex, int VIndex) {
    gp.gp_Pnt ret = new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_Pole(swigCPtr, UIndex, VIndex), true);
    return ret;
  }

  /// <summary>
  /// Caller-array overload: the native routine works on the array passed in, so the caller
  /// allocates it beforehand and frees it later.
  /// </summary>
  public void Poles(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt P) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_Poles__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_TColgp_Array2OfPnt.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a view with ownership false, so disposing the returned wrapper frees nothing. The
  /// pointer is wrapped without a zero test.
  /// </summary>
  public SWIG.SWIGTYPE_p_TColgp_Array2OfPnt Poles() {
    SWIG.SWIGTYPE_p_TColgp_Array2OfPnt ret = new SWIG.SWIGTYPE_p_TColgp_Array2OfPnt(SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_Poles__SWIG_1(swigCPtr), false);
    return ret;
  }

  public int UDegree() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_UDegree(swigCPtr);
    return ret;
  }

  /// <summary>
  /// UIndex reaches native code unchecked; VKnot below is the same.
  /// </summary>
  public double UKnot(int UIndex) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_UKnot(swigCPtr, UIndex);
    return ret;
  }

  /// <summary>
  /// Same unchecked enum cast as Continuity(); any native int becomes a
  /// GeomAbs_BSplKnotDistribution value.
  /// </summary>
  public GeomAbs.GeomAbs_BSplKnotDistribution UKnotDistribution() {
    GeomAbs.GeomAbs_BSplKnotDistribution ret = (GeomAbs.GeomAbs_BSplKnotDistribution)SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_UKnotDistribution(swigCPtr);
    return ret;
  }

  /// <summary>
  /// UKnots has the same two forms as Poles: fill a caller-supplied array, or return a non-owning
  /// view.
  /// </summary>
  public void UKnots(SWIG.SWIGTYPE_p_TColStd_Array1OfReal Ku) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_UKnots__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Ku));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIG.SWIGTYPE_p_TColStd_Array1OfReal UKnots() {
    SWIG.SWIGTYPE_p_TColStd_Array1OfReal ret = new SWIG.SWIGTYPE_p_TColStd_Array1OfReal(SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_UKnots__SWIG_1(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Mirrors UKnots but calls the KnotSequence entry points. The wrapper gives no sizing help, so
  /// Ku must already match what the native routine expects.
  /// </summary>
  public void UKnotSequence(SWIG.SWIGTYPE_p_TColStd_Array1OfReal Ku) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_UKnotSequence__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Ku));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIG.SWIGTYPE_p_TColStd_Array1OfReal UKnotSequence() {
    SWIG.SWIGTYPE_p_TColStd_Array1OfReal ret = new SWIG.SWIGTYPE_p_TColStd_Array1OfReal(SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_UKnotSequence__SWIG_1(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Single multiplicity read; the index is not validated on the managed side.
  /// </summary>
  public int UMultiplicity(int UIndex) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_UMultiplicity(swigCPtr, UIndex);
    return ret;
  }

  /// <summary>
  /// Fill-and-view pair for multiplicities. The view is created with ownership false, like the knot
  /// arrays.
  /// </summary>
  public void UMultiplicities(SWIG.SWIGTYPE_p_TColStd_Array1OfInteger Mu) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_UMultiplicities__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array1OfInteger.getCPtr(Mu));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIG.SWIGTYPE_p_TColStd_Array1OfInteger UMultiplicities() {
    SWIG.SWIGTYPE_p_TColStd_Array1OfInteger ret = new SWIG.SWIGTYPE_p_TColStd_Array1OfInteger(SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_UMultiplicities__SWIG_1(swigCPtr), false);
    return ret;
  }

  public int VDegree() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_VDegree(swigCPtr);
    return ret;
  }

  public double VKnot(int VIndex) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_VKnot(swigCPtr, VIndex);
    return ret;
  }

  /// <summary>
  /// V-direction twins of the U accessors above, with the same casting, ownership and pending-check
  /// rules.
  /// </summary>
  public GeomAbs.GeomAbs_BSplKnotDistribution VKnotDistribution() {
    GeomAbs.GeomAbs_BSplKnotDistribution ret = (GeomAbs.GeomAbs_BSplKnotDistribution)SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_VKnotDistribution(swigCPtr);
    return ret;
  }

  public void VKnots(SWIG.SWIGTYPE_p_TColStd_Array1OfReal Kv) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_VKnots__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Kv));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIG.SWIGTYPE_p_TColStd_Array1OfReal VKnots() {
    SWIG.SWIGTYPE_p_TColStd_Array1OfReal ret = new SWIG.SWIGTYPE_p_TColStd_Array1OfReal(SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_VKnots__SWIG_1(swigCPtr), false);
    return ret;
  }

  public void VKnotSequence(SWIG.SWIGTYPE_p_TColStd_Array1OfReal Kv) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_VKnotSequence__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Kv));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIG.SWIGTYPE_p_TColStd_Array1OfReal VKnotSequence() {
    SWIG.SWIGTYPE_p_TColStd_Array1OfReal ret = new SWIG.SWIGTYPE_p_TColStd_Array1OfReal(SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_VKnotSequence__SWIG_1(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// V multiplicity read with the same unchecked index as UMultiplicity.
  /// </summary>
  public int VMultiplicity(int VIndex) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_VMultiplicity(swigCPtr, VIndex);
    return ret;
  }

  public void VMultiplicities(SWIG.SWIGTYPE_p_TColStd_Array1OfInteger Mv) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_VMultiplicities__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array1OfInteger.getCPtr(Mv));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIG.SWIGTYPE_p_TColStd_Array1OfInteger VMultiplicities() {
    SWIG.SWIGTYPE_p_TColStd_Array1OfInteger ret = new SWIG.SWIGTYPE_p_TColStd_Array1OfInteger(SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_VMultiplicities__SWIG_1(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Single weight read, returned directly as a double with no pending check.
  /// </summary>
  public double Weight(int UIndex, int VIndex) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_Weight(swigCPtr, UIndex, VIndex);
    return ret;
  }

  /// <summary>
  /// The caller's W array goes to the native routine, which works on it; the pending check follows.
  /// </summary>
  public void Weights(SWIG.SWIGTYPE_p_TColStd_Array2OfReal W) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_Weights__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array2OfReal.getCPtr(W));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The only accessor here that tests the returned pointer. For example, cPtr == IntPtr.Zero gives
  /// ret = null, so callers must null-check before using it. Any non-zero pointer is wrapped with
  /// ownership false, like the other array views.
  /// </summary>
  public SWIG.SWIGTYPE_p_TColStd_Array2OfReal Weights() {
    IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_Weights__SWIG_1(swigCPtr);
    SWIG.SWIGTYPE_p_TColStd_Array2OfReal ret = (cPtr == IntPtr.Zero) ? null : new SWIG.SWIGTYPE_p_TColStd_Array2OfReal(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Despite ref, P is never reassigned. Only its native pointer is passed, so the results land in
  /// the native object P already refers to. P must therefore be an existing gp_Pnt when the call is
  /// made.
  /// </summary>
  public override void D0(double U, double V, ref gp.gp_Pnt P) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_D0(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern for the derivative vectors: each ref argument is passed as getCPtr of the object
  /// it already holds. Each must be allocated beforehand and is updated in place.
  /// </summary>
  public override void D1(double U, double V, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_D1(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Adds three further vector outputs to the D1 set, all filled in place in the order listed.
  /// </summary>
  public override void D2(double U, double V, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V, ref gp.gp_Vec D2U, ref gp.gp_Vec D2V, ref gp.gp_Vec D2UV) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_D2(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V), gp.gp_Vec.getCPtr(D2U), gp.gp_Vec.getCPtr(D2V), gp.gp_Vec.getCPtr(D2UV));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Ten output objects, none of them reassigned by the wrapper. Argument order must match the
  /// native signature exactly as written.
  /// </summary>
  public override void D3(double U, double V, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V, ref gp.gp_Vec D2U, ref gp.gp_Vec D2V, ref gp.gp_Vec D2UV, ref gp.gp_Vec D3U, ref gp.gp_Vec D3V, ref gp.gp_Vec D3UUV, ref gp.gp_Vec D3UVV) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_D3(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V), gp.gp_Vec.getCPtr(D2U), gp.gp_Vec.getCPtr(D2V), gp.gp_Vec.getCPtr(D2UV), gp.gp_Vec.getCPtr(D3U), gp.gp_Vec.getCPtr(D3V), gp.gp_Vec.getCPtr(D3UUV), gp.gp_Vec.getCPtr(D3UVV));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a newly created, owned vector rather than filling one. Nu and Nv are forwarded
  /// unchecked.
  /// </summary>
  public override gp.gp_Vec DN(double U, double V, int Nu, int Nv) {
    gp.gp_Vec ret = new gp.gp_Vec(SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_DN(swigCPtr, U, V, Nu, Nv), true);
    return ret;
  }

  /// <summary>
  /// The local evaluators insert FromUK1, ToUK2, FromVK1 and ToVK2 ahead of the outputs. Apart from
  /// that, they follow the same in-place pattern as D0 to D3.
  /// </summary>
  public void LocalD0(double U, double V, int FromUK1, int ToUK2, int FromVK1, int ToVK2, ref gp.gp_Pnt P) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_LocalD0(swigCPtr, U, V, FromUK1, ToUK2, FromVK1, ToVK2, gp.gp_Pnt.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void LocalD1(double U, double V, int FromUK1, int ToUK2, int FromVK1, int ToVK2, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_LocalD1(swigCPtr, U, V, FromUK1, ToUK2, FromVK1, ToVK2, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void LocalD2(double U, double V, int FromUK1, int ToUK2, int FromVK1, int ToVK2, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V, ref gp.gp_Vec D2U, ref gp.gp_Vec D2V, ref gp.gp_Vec D2UV) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_LocalD2(swigCPtr, U, V, FromUK1, ToUK2, FromVK1, ToVK2, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V), gp.gp_Vec.getCPtr(D2U), gp.gp_Vec.getCPtr(D2V), gp.gp_Vec.getCPtr(D2UV));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void LocalD3(double U, double V, int FromUK1, int ToUK2, int FromVK1, int ToVK2, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V, ref gp.gp_Vec D2U, ref gp.gp_Vec D2V, ref gp.gp_Vec D2UV, ref gp.gp_Vec D3U, ref gp.gp_Vec D3V, ref gp.gp_Vec D3UUV, ref gp.gp_Vec D3UVV) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_LocalD3(swigCPtr, U, V, FromUK1, ToUK2, FromVK1, ToVK2, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V), gp.gp_Vec.getCPtr(D2U), gp.gp_Vec.getCPtr(D2V), gp.gp_Vec.getCPtr(D2UV), gp.gp_Vec.getCPtr(D3U), gp.gp_Vec.getCPtr(D3V), gp.gp_Vec.getCPtr(D3UUV), gp.gp_Vec.getCPtr(D3UVV));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// LocalDN and LocalValue return newly created objects with ownership true, like DN, instead of
  /// filling caller objects.
  /// </summary>
  public gp.gp_Vec LocalDN(double U, double V, int FromUK1, int ToUK2, int FromVK1, int ToVK2, int Nu, int Nv) {
    gp.gp_Vec ret = new gp.gp_Vec(SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_LocalDN(swigCPtr, U, V, FromUK1, ToUK2, FromVK1, ToVK2, Nu, Nv), true);
    return ret;
  }

  public gp.gp_Pnt LocalValue(double U, double V, int FromUK1, int ToUK2, int FromVK1, int ToVK2) {
    gp.gp_Pnt ret = new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_LocalValue(swigCPtr, U, V, FromUK1, ToUK2, FromVK1, ToVK2), true);
    return ret;
  }

  /// <summary>
  /// Returns a Geom_Curve wrapper that owns the native curve. Its static type is Geom_Curve
  /// whatever the native object is, since no down-cast happens here; VIso matches.
  /// </summary>
  public override Geom_Curve UIso(double U) {
    Geom_Curve ret = new Geom_Curve(SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_UIso__SWIG_0(swigCPtr, U), true);
    return ret;
  }

  public override Geom_Curve VIso(double V) {
    Geom_Curve ret = new Geom_Curve(SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_VIso__SWIG_0(swigCPtr, V), true);
    return ret;
  }

  /// <summary>
  /// Non-override overload that adds CheckRational and routes to _SWIG_1; ownership handling
  /// matches UIso(U).
  /// </summary>
  public Geom_Curve UIso(double U, bool CheckRational) {
    Geom_Curve ret = new Geom_Curve(SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_UIso__SWIG_1(swigCPtr, U, CheckRational), true);
    return ret;
  }

  public Geom_Curve VIso(double V, bool CheckRational) {
    Geom_Curve ret = new Geom_Curve(SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_VIso__SWIG_1(swigCPtr, V, CheckRational), true);
    return ret;
  }

  /// <summary>
  /// T is only read through its pointer during the call; the surface is modified in place, and the
  /// pending check reports native failures.
  /// </summary>
  public override void Transform(gp.gp_Trsf T) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_Transform(swigCPtr, gp.gp_Trsf.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so no instance handle is involved and it can be called before any surface exists.
  /// </summary>
  public static int MaxDegree() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_MaxDegree();
    return ret;
  }

  /// <summary>
  /// Tolerance3D goes in, and UTolerance and VTolerance come back through ref; the pending check
  /// follows.
  /// </summary>
  public void Resolution(double Tolerance3D, ref double UTolerance, ref double VTolerance) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_Resolution(swigCPtr, Tolerance3D, ref UTolerance, ref VTolerance);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy is wrapped as Geom_Geometry with ownership true, so its lifetime is independent of
  /// this surface. Because of that wrapper type, the B-spline members are not reachable on it
  /// directly.
  /// </summary>
  public override Geom_Geometry Copy() {
    Geom_Geometry ret = new Geom_Geometry(SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_Copy(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Static; returns the string the native side supplies for this type, with no instance involved.
  /// </summary>
  public static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_get_type_name();
    return ret;
  }

  /// <summary>
  /// Wraps the native cast result with ownership true, so Dispose on the returned wrapper runs
  /// delete_Geom_BSplineSurface on its pointer. The pending check comes after construction, and
  /// unlike Weights() no zero-pointer test precedes the wrapping.
  /// </summary>
  public static Geom_BSplineSurface DownCast(Standard.Standard_Transient T) {
    Geom_BSplineSurface ret = new Geom_BSplineSurface(SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineSurface_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
