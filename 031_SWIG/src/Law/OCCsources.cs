/*
 * Exposes a native B-spline law and a native composite law to C# by holding a handle to each
 * native instance and forwarding member calls to the SWIG.OCCwrapCSharpPINVOKE entry points. Each
 * wrapper keeps the pointer in swigCPtr and an ownership flag in swigCMemOwn, both inherited from
 * its base class. The public constructors, Copy, DownCast, Trim and ChangeElementaryLaw create
 * owning wrappers, while ChangeLaws returns a non-owning one. Calls that take native arrays or ref
 * outputs mostly check SWIGPendingException afterwards and rethrow a native failure as a managed
 * exception. Dispose should be the last call on an owning wrapper, since it frees the native
 * object and zeroes the handle the instance members pass on.
 */
using System;
using System.Runtime.InteropServices;
namespace Law {
 /// <summary>
 /// Poles, knots, multiplicities, weights and periodicity live only in the native object, so each
 /// query reads them back through a native call and each setter changes them in place for every
 /// wrapper holding the same pointer.
 /// </summary>
 public class Law_BSpline : MMgt.MMgt_TShared {
  /// <summary>
  /// Hands the pointer and ownership flag to the base; when cMemoryOwn is true, Dispose here
  /// deletes the native object, and when it is false, deletion is left to whoever owns it.
  /// </summary>
  internal Law_BSpline(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  public override void Dispose() {
    // The lock stops two threads disposing one wrapper from both seeing the ownership flag set and
    // deleting the native object twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The flag is cleared before the delete, so ownership is given up even if the native
          // delete throws, and no later Dispose attempts it again.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Law_BSpline(swigCPtr);
        }
        // A zero handle makes a repeated Dispose skip the whole block above, and any instance
        // method called afterwards passes a zero pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so a second Dispose is harmless.
      System.GC.SuppressFinalize(this);
      // Base cleanup runs after this level's, still inside the same lock and after swigCPtr has
      // been zeroed.
      base.Dispose();
    }
  }
  /// <summary>
  /// Builds a non-rational law from pole, knot and multiplicity arrays. The native object is
  /// created and wrapped as owned first; only then is the pending exception checked, so a native
  /// construction failure surfaces as an exception from this constructor.
  /// </summary>
  public Law_BSpline(SWIG.SWIGTYPE_p_TColStd_Array1OfReal Poles, SWIG.SWIGTYPE_p_TColStd_Array1OfReal Knots, SWIG.SWIGTYPE_p_TColStd_Array1OfInteger Multiplicities, int Degree, bool Periodic) : this(SWIG.OCCwrapCSharpPINVOKE.new_Law_BSpline__SWIG_0(SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Poles), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Knots), SWIG.SWIGTYPE_p_TColStd_Array1OfInteger.getCPtr(Multiplicities), Degree, Periodic), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same arrays without the Periodic flag, sent to a separate native entry point that takes no
  /// such argument.
  /// </summary>
  public Law_BSpline(SWIG.SWIGTYPE_p_TColStd_Array1OfReal Poles, SWIG.SWIGTYPE_p_TColStd_Array1OfReal Knots, SWIG.SWIGTYPE_p_TColStd_Array1OfInteger Multiplicities, int Degree) : this(SWIG.OCCwrapCSharpPINVOKE.new_Law_BSpline__SWIG_1(SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Poles), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Knots), SWIG.SWIGTYPE_p_TColStd_Array1OfInteger.getCPtr(Multiplicities), Degree), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Rational form: the Weights array goes between Poles and Knots, so argument order differs from
  /// the non-rational overloads.
  /// </summary>
  public Law_BSpline(SWIG.SWIGTYPE_p_TColStd_Array1OfReal Poles, SWIG.SWIGTYPE_p_TColStd_Array1OfReal Weights, SWIG.SWIGTYPE_p_TColStd_Array1OfReal Knots, SWIG.SWIGTYPE_p_TColStd_Array1OfInteger Multiplicities, int Degree, bool Periodic) : this(SWIG.OCCwrapCSharpPINVOKE.new_Law_BSpline__SWIG_2(SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Poles), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Weights), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Knots), SWIG.SWIGTYPE_p_TColStd_Array1OfInteger.getCPtr(Multiplicities), Degree, Periodic), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Rational form without the Periodic flag, using its own native entry point.
  /// </summary>
  public Law_BSpline(SWIG.SWIGTYPE_p_TColStd_Array1OfReal Poles, SWIG.SWIGTYPE_p_TColStd_Array1OfReal Weights, SWIG.SWIGTYPE_p_TColStd_Array1OfReal Knots, SWIG.SWIGTYPE_p_TColStd_Array1OfInteger Multiplicities, int Degree) : this(SWIG.OCCwrapCSharpPINVOKE.new_Law_BSpline__SWIG_3(SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Poles), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Weights), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Knots), SWIG.SWIGTYPE_p_TColStd_Array1OfInteger.getCPtr(Multiplicities), Degree), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void IncreaseDegree(int Degree) {
    SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_IncreaseDegree(swigCPtr, Degree);
  }

  /// <summary>
  /// Acts on the single knot at Index; the overload below applies M to the knot index range I1 to
  /// I2.
  /// </summary>
  public void IncreaseMultiplicity(int Index, int M) {
    SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_IncreaseMultiplicity__SWIG_0(swigCPtr, Index, M);
  }

  public void IncreaseMultiplicity(int I1, int I2, int M) {
    SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_IncreaseMultiplicity__SWIG_1(swigCPtr, I1, I2, M);
  }

  /// <summary>
  /// Has the same argument shape as the range form of IncreaseMultiplicity but calls a different
  /// native entry point, so the two are not interchangeable.
  /// </summary>
  public void IncrementMultiplicity(int I1, int I2, int M) {
    SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_IncrementMultiplicity(swigCPtr, I1, I2, M);
  }

  /// <summary>
  /// The four InsertKnot overloads map to four native entry points; each shorter one drops one
  /// trailing argument, Add first, then ParametricTolerance, then M.
  /// </summary>
  public void InsertKnot(double U, int M, double ParametricTolerance, bool Add) {
    SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_InsertKnot__SWIG_0(swigCPtr, U, M, ParametricTolerance, Add);
  }

  public void InsertKnot(double U, int M, double ParametricTolerance) {
    SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_InsertKnot__SWIG_1(swigCPtr, U, M, ParametricTolerance);
  }

  public void InsertKnot(double U, int M) {
    SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_InsertKnot__SWIG_2(swigCPtr, U, M);
  }

  public void InsertKnot(double U) {
    SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_InsertKnot__SWIG_3(swigCPtr, U);
  }

  /// <summary>
  /// Knots and Mults are passed as native array pointers; unlike InsertKnot, these overloads check
  /// for a pending native exception afterwards and rethrow it here.
  /// </summary>
  public void InsertKnots(SWIG.SWIGTYPE_p_TColStd_Array1OfReal Knots, SWIG.SWIGTYPE_p_TColStd_Array1OfInteger Mults, double ParametricTolerance, bool Add) {
    SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_InsertKnots__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Knots), SWIG.SWIGTYPE_p_TColStd_Array1OfInteger.getCPtr(Mults), ParametricTolerance, Add);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertKnots(SWIG.SWIGTYPE_p_TColStd_Array1OfReal Knots, SWIG.SWIGTYPE_p_TColStd_Array1OfInteger Mults, double ParametricTolerance) {
    SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_InsertKnots__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Knots), SWIG.SWIGTYPE_p_TColStd_Array1OfInteger.getCPtr(Mults), ParametricTolerance);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertKnots(SWIG.SWIGTYPE_p_TColStd_Array1OfReal Knots, SWIG.SWIGTYPE_p_TColStd_Array1OfInteger Mults) {
    SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_InsertKnots__SWIG_2(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Knots), SWIG.SWIGTYPE_p_TColStd_Array1OfInteger.getCPtr(Mults));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native boolean unchanged, with no pending-exception check after the call.
  /// </summary>
  public bool RemoveKnot(int Index, int M, double Tolerance) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_RemoveKnot(swigCPtr, Index, M, Tolerance);
    return ret;
  }

  public void Reverse() {
    SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_Reverse(swigCPtr);
  }

  public double ReversedParameter(double U) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_ReversedParameter(swigCPtr, U);
    return ret;
  }

  /// <summary>
  /// Changes the native law in place rather than returning a new one, so every wrapper sharing this
  /// pointer sees the result.
  /// </summary>
  public void Segment(double U1, double U2) {
    SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_Segment(swigCPtr, U1, U2);
  }

  /// <summary>
  /// Two SetKnot overloads sit on either side of SetKnots; the one taking M also passes a
  /// multiplicity for the knot.
  /// </summary>
  public void SetKnot(int Index, double K) {
    SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_SetKnot__SWIG_0(swigCPtr, Index, K);
  }

  /// <summary>
  /// K is read from a caller-supplied native array, and a native failure is rethrown here.
  /// </summary>
  public void SetKnots(SWIG.SWIGTYPE_p_TColStd_Array1OfReal K) {
    SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_SetKnots(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(K));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetKnot(int Index, double K, int M) {
    SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_SetKnot__SWIG_1(swigCPtr, Index, K, M);
  }

  /// <summary>
  /// U is passed by reference, so the caller's variable is overwritten with whatever the native
  /// call writes back.
  /// </summary>
  public void PeriodicNormalization(ref double U) {
    SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_PeriodicNormalization(swigCPtr, ref U);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Flips the native periodic state; SetNotPeriodic below is its counterpart, and IsPeriodic reads
  /// the current state back.
  /// </summary>
  public void SetPeriodic() {
    SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_SetPeriodic(swigCPtr);
  }

  public void SetOrigin(int Index) {
    SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_SetOrigin(swigCPtr, Index);
  }

  public void SetNotPeriodic() {
    SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_SetNotPeriodic(swigCPtr);
  }

  /// <summary>
  /// The overload with Weight also sets that pole's weight; SetWeight changes only the weight.
  /// </summary>
  public void SetPole(int Index, double P) {
    SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_SetPole__SWIG_0(swigCPtr, Index, P);
  }

  public void SetPole(int Index, double P, double Weight) {
    SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_SetPole__SWIG_1(swigCPtr, Index, P, Weight);
  }

  public void SetWeight(int Index, double Weight) {
    SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_SetWeight(swigCPtr, Index, Weight);
  }

  public bool IsCN(int N) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_IsCN(swigCPtr, N);
    return ret;
  }

  public bool IsClosed() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_IsClosed(swigCPtr);
    return ret;
  }

  public bool IsPeriodic() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_IsPeriodic(swigCPtr);
    return ret;
  }

  public bool IsRational() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_IsRational(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native int is cast straight to GeomAbs_Shape, so the enum's numeric values must match the
  /// native ones.
  /// </summary>
  public GeomAbs.GeomAbs_Shape Continuity() {
    GeomAbs.GeomAbs_Shape ret = (GeomAbs.GeomAbs_Shape)SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_Continuity(swigCPtr);
    return ret;
  }

  public int Degree() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_Degree(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the value directly, whereas D0 below writes it through a ref argument and checks for a
  /// pending exception.
  /// </summary>
  public double Value(double U) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_Value(swigCPtr, U);
    return ret;
  }

  /// <summary>
  /// D0 to D3 each fill one more ref output in order, P, then V1, V2 and V3; the caller's variables
  /// are overwritten.
  /// </summary>
  public void D0(double U, ref double P) {
    SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_D0(swigCPtr, U, ref P);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void D1(double U, ref double P, ref double V1) {
    SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_D1(swigCPtr, U, ref P, ref V1);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void D2(double U, ref double P, ref double V1, ref double V2) {
    SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_D2(swigCPtr, U, ref P, ref V1, ref V2);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void D3(double U, ref double P, ref double V1, ref double V2, ref double V3) {
    SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_D3(swigCPtr, U, ref P, ref V1, ref V2, ref V3);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a single result for order N instead of filling ref outputs, and no pending-exception
  /// check follows.
  /// </summary>
  public double DN(double U, int N) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_DN(swigCPtr, U, N);
    return ret;
  }

  /// <summary>
  /// FromK1 and ToK2 are passed through untouched alongside U; the LocalD0 to LocalD3 variants
  /// below fill ref outputs the same way D0 to D3 do.
  /// </summary>
  public double LocalValue(double U, int FromK1, int ToK2) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_LocalValue(swigCPtr, U, FromK1, ToK2);
    return ret;
  }

  public void LocalD0(double U, int FromK1, int ToK2, ref double P) {
    SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_LocalD0(swigCPtr, U, FromK1, ToK2, ref P);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void LocalD1(double U, int FromK1, int ToK2, ref double P, ref double V1) {
    SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_LocalD1(swigCPtr, U, FromK1, ToK2, ref P, ref V1);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void LocalD2(double U, int FromK1, int ToK2, ref double P, ref double V1, ref double V2) {
    SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_LocalD2(swigCPtr, U, FromK1, ToK2, ref P, ref V1, ref V2);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void LocalD3(double U, int FromK1, int ToK2, ref double P, ref double V1, ref double V2, ref double V3) {
    SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_LocalD3(swigCPtr, U, FromK1, ToK2, ref P, ref V1, ref V2, ref V3);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double LocalDN(double U, int FromK1, int ToK2, int N) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_LocalDN(swigCPtr, U, FromK1, ToK2, N);
    return ret;
  }

  public double EndPoint() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_EndPoint(swigCPtr);
    return ret;
  }

  public int FirstUKnotIndex() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_FirstUKnotIndex(swigCPtr);
    return ret;
  }

  public double FirstParameter() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_FirstParameter(swigCPtr);
    return ret;
  }

  public double Knot(int Index) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_Knot(swigCPtr, Index);
    return ret;
  }

  /// <summary>
  /// Knots and KnotSequence both fill a caller-supplied native array through different native entry
  /// points; a native failure from either is rethrown here.
  /// </summary>
  public void Knots(SWIG.SWIGTYPE_p_TColStd_Array1OfReal K) {
    SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_Knots(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(K));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void KnotSequence(SWIG.SWIGTYPE_p_TColStd_Array1OfReal K) {
    SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_KnotSequence(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(K));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same int-to-enum cast as Continuity, so GeomAbs_BSplKnotDistribution values must match the
  /// native ones.
  /// </summary>
  public GeomAbs.GeomAbs_BSplKnotDistribution KnotDistribution() {
    GeomAbs.GeomAbs_BSplKnotDistribution ret = (GeomAbs.GeomAbs_BSplKnotDistribution)SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_KnotDistribution(swigCPtr);
    return ret;
  }

  public int LastUKnotIndex() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_LastUKnotIndex(swigCPtr);
    return ret;
  }

  public double LastParameter() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_LastParameter(swigCPtr);
    return ret;
  }

  /// <summary>
  /// I1 and I2 are written back into the caller's variables; the overload without
  /// WithKnotRepetition calls a separate native entry point.
  /// </summary>
  public void LocateU(double U, double ParametricTolerance, ref int I1, ref int I2, bool WithKnotRepetition) {
    SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_LocateU__SWIG_0(swigCPtr, U, ParametricTolerance, ref I1, ref I2, WithKnotRepetition);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void LocateU(double U, double ParametricTolerance, ref int I1, ref int I2) {
    SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_LocateU__SWIG_1(swigCPtr, U, ParametricTolerance, ref I1, ref I2);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Multiplicity(int Index) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_Multiplicity(swigCPtr, Index);
    return ret;
  }

  /// <summary>
  /// Fills the caller's native integer array M, and a native failure is rethrown here.
  /// </summary>
  public void Multiplicities(SWIG.SWIGTYPE_p_TColStd_Array1OfInteger M) {
    SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_Multiplicities(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array1OfInteger.getCPtr(M));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int NbKnots() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_NbKnots(swigCPtr);
    return ret;
  }

  public int NbPoles() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_NbPoles(swigCPtr);
    return ret;
  }

  public double Pole(int Index) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_Pole(swigCPtr, Index);
    return ret;
  }

  /// <summary>
  /// Fills the caller's native real array P; Pole reads a single entry instead.
  /// </summary>
  public void Poles(SWIG.SWIGTYPE_p_TColStd_Array1OfReal P) {
    SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_Poles(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double StartPoint() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_StartPoint(swigCPtr);
    return ret;
  }

  public double Weight(int Index) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_Weight(swigCPtr, Index);
    return ret;
  }

  /// <summary>
  /// Fills the caller's native real array W; Weight reads a single entry instead.
  /// </summary>
  public void Weights(SWIG.SWIGTYPE_p_TColStd_Array1OfReal W) {
    SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_Weights(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(W));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so it needs no native instance and can be called before any law exists.
  /// </summary>
  public static int MaxDegree() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_MaxDegree();
    return ret;
  }

  /// <summary>
  /// ErrorStatus comes back through the ref argument, separately from the pending-exception check
  /// that follows.
  /// </summary>
  public void MovePointAndTangent(double U, double NewValue, double Derivative, double Tolerance, int StartingCondition, int EndingCondition, ref int ErrorStatus) {
    SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_MovePointAndTangent(swigCPtr, U, NewValue, Derivative, Tolerance, StartingCondition, EndingCondition, ref ErrorStatus);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// UTolerance is an output, written back into the caller's variable.
  /// </summary>
  public void Resolution(double Tolerance3D, ref double UTolerance) {
    SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_Resolution(swigCPtr, Tolerance3D, ref UTolerance);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the pointer returned by the native copy with ownership set, so the result needs its own
  /// Dispose.
  /// </summary>
  public Law_BSpline Copy() {
    Law_BSpline ret = new Law_BSpline(SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_Copy(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Static query that reads a string from the native side without touching any instance.
  /// </summary>
  public static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_get_type_name();
    return ret;
  }

  /// <summary>
  /// Passes the argument's native pointer to the native down-cast, wraps the returned pointer as a
  /// new owning Law_BSpline, then rethrows any pending native exception.
  /// </summary>
  public static Law_BSpline DownCast(Standard.Standard_Transient T) {
    Law_BSpline ret = new Law_BSpline(SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
 }
}
namespace Law {
 /// <summary>
 /// Overrides the Law_Function members by forwarding each one to the Law_Composite native entry
 /// points; the pieces inside are reached through ChangeElementaryLaw and ChangeLaws.
 /// </summary>
 public class Law_Composite : Law_Function {
  internal Law_Composite(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  /// <summary>
  /// Same dispose sequence as Law_BSpline: lock, clear ownership before deleting, zero the handle,
  /// suppress finalization, then run the base cleanup.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Law_Composite(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public Law_Composite() : this(SWIG.OCCwrapCSharpPINVOKE.new_Law_Composite__SWIG_0(), true) {
  }

  /// <summary>
  /// First, Last and Tol go straight to the native constructor; unlike the Law_BSpline
  /// constructors, no pending-exception check follows.
  /// </summary>
  public Law_Composite(double First, double Last, double Tol) : this(SWIG.OCCwrapCSharpPINVOKE.new_Law_Composite__SWIG_1(First, Last, Tol), true) {
  }

  public override GeomAbs.GeomAbs_Shape Continuity() {
    GeomAbs.GeomAbs_Shape ret = (GeomAbs.GeomAbs_Shape)SWIG.OCCwrapCSharpPINVOKE.Law_Composite_Continuity(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The enum is cast to int for the native call, mirroring the int-to-enum cast in Continuity.
  /// </summary>
  public override int NbIntervals(GeomAbs.GeomAbs_Shape S) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Law_Composite_NbIntervals(swigCPtr, (int)S);
    return ret;
  }

  /// <summary>
  /// Fills the caller's native array T for shape S and rethrows any native failure.
  /// </summary>
  public override void Intervals(SWIG.SWIGTYPE_p_TColStd_Array1OfReal T, GeomAbs.GeomAbs_Shape S) {
    SWIG.OCCwrapCSharpPINVOKE.Law_Composite_Intervals(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(T), (int)S);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override double Value(double X) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Law_Composite_Value(swigCPtr, X);
    return ret;
  }

  /// <summary>
  /// F and D are overwritten in the caller's variables; D2 below adds a third output for the second
  /// result.
  /// </summary>
  public override void D1(double X, ref double F, ref double D) {
    SWIG.OCCwrapCSharpPINVOKE.Law_Composite_D1(swigCPtr, X, ref F, ref D);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D2(double X, ref double F, ref double D, ref double D2) {
    SWIG.OCCwrapCSharpPINVOKE.Law_Composite_D2(swigCPtr, X, ref F, ref D, ref D2);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is wrapped as an owning Law_Function, whatever native type comes back.
  /// </summary>
  public override Law_Function Trim(double PFirst, double PLast, double Tol) {
    Law_Function ret = new Law_Function(SWIG.OCCwrapCSharpPINVOKE.Law_Composite_Trim(swigCPtr, PFirst, PLast, Tol), true);
    return ret;
  }

  /// <summary>
  /// Both bounds come back through ref arguments, overwriting the caller's variables.
  /// </summary>
  public override void Bounds(ref double PFirst, ref double PLast) {
    SWIG.OCCwrapCSharpPINVOKE.Law_Composite_Bounds(swigCPtr, ref PFirst, ref PLast);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper is marked as owning its pointer, unlike ChangeLaws below.
  /// </summary>
  public Law_Function ChangeElementaryLaw(double W) {
    Law_Function ret = new Law_Function(SWIG.OCCwrapCSharpPINVOKE.Law_Composite_ChangeElementaryLaw(swigCPtr, W), true);
    return ret;
  }

  /// <summary>
  /// Wrapped with ownership false, because the native container stays owned by this composite; the
  /// returned handle is valid only while this composite's native object lives.
  /// </summary>
  public SWIG.SWIGTYPE_p_Law_Laws ChangeLaws() {
    SWIG.SWIGTYPE_p_Law_Laws ret = new SWIG.SWIGTYPE_p_Law_Laws(SWIG.OCCwrapCSharpPINVOKE.Law_Composite_ChangeLaws(swigCPtr), false);
    return ret;
  }

  public bool IsPeriodic() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Law_Composite_IsPeriodic(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Changes the composite in place; IsPeriodic above reads the state back.
  /// </summary>
  public void SetPeriodic() {
    SWIG.OCCwrapCSharpPINVOKE.Law_Composite_SetPeriodic(swigCPtr);
  }

  public static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.Law_Composite_get_type_name();
    return ret;
  }

  /// <summary>
  /// Wraps the native down-cast result as a new owning Law_Composite and rethrows any pending
  /// native exception.
  /// </summary>
  public static Law_Composite DownCast(Standard.Standard_Transient T) {
    Law_Composite ret = new Law_Composite(SWIG.OCCwrapCSharpPINVOKE.Law_Composite_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
 }
}
