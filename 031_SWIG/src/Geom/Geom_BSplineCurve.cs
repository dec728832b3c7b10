/*
 * Wraps a native B-spline curve object reached through the inherited swigCPtr handle, with every
 * method forwarding that handle and its arguments to a matching entry point on
 * SWIG.OCCwrapCSharpPINVOKE. Overloads map to numbered native entries such as __SWIG_0 and
 * __SWIG_1, so the default values for omitted trailing arguments come from the native side, not
 * from C#. Each call that passes an object pointer or a ref argument is followed by a check of
 * SWIGPendingException, which rethrows in .NET any exception the native side recorded. Native
 * pointers that come back are wrapped either as owned (points, vectors, copies, downcasts) or as
 * not owned (knot, multiplicity, pole and weight arrays). Dispose frees the native curve only
 * while this wrapper owns it.
 */
namespace Geom {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// swigCPtr and swigCMemOwn are not declared here, so they are inherited fields that this class
/// reads and resets in Dispose.
/// </summary>
public class Geom_BSplineCurve : Geom_BoundedCurve {
  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native curve; the public constructors and
  /// DownCast pass true, making the new wrapper responsible for the native object.
  /// </summary>
  internal Geom_BSplineCurve(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    // Locking on the instance serializes concurrent Dispose calls on the same wrapper, so only one
    // thread can see a nonzero handle together with the owning flag and reach the delete call.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The owning flag is cleared before the native delete runs, so even a re-entered Dispose
          // finds it false and cannot free the same native curve twice.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Geom_BSplineCurve(swigCPtr);
        }
        // After this reset the handle is zero, so a second Dispose skips the whole block; any
        // other method called afterwards would pass this zero handle to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Tells the garbage collector not to run a finalizer for this object, because the native
      // side has already been released or was never owned here.
      GC.SuppressFinalize(this);
      // base.Dispose runs on every call, including when the handle was already zero, and it runs
      // after this class has cleared the shared handle.
      base.Dispose();
    }
  }

  /// <summary>
  /// The five constructors map one to one onto new_Geom_BSplineCurve__SWIG_0 through __SWIG_4. For
  /// example, (Poles, Weights, Knots, Multiplicities, 3) has no Periodic or CheckRational argument
  /// and so reaches __SWIG_4. The two overloads without Weights use __SWIG_0 and __SWIG_1.
  /// </summary>
  public Geom_BSplineCurve(TColgp.TColgp_Array1OfPnt Poles, SWIG.SWIGTYPE_p_TColStd_Array1OfReal Knots, SWIG.SWIGTYPE_p_TColStd_Array1OfInteger Multiplicities, int Degree, bool Periodic) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_BSplineCurve__SWIG_0(TColgp.TColgp_Array1OfPnt.getCPtr(Poles), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Knots), SWIG.SWIGTYPE_p_TColStd_Array1OfInteger.getCPtr(Multiplicities), Degree, Periodic), true) {
    // The constructor chain has already stored the returned pointer with ownership true before
    // this check can throw the pending native exception.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same argument list as the first overload but without Periodic, so the native entry __SWIG_1
  /// supplies that value.
  /// </summary>
  public Geom_BSplineCurve(TColgp.TColgp_Array1OfPnt Poles, SWIG.SWIGTYPE_p_TColStd_Array1OfReal Knots, SWIG.SWIGTYPE_p_TColStd_Array1OfInteger Multiplicities, int Degree) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_BSplineCurve__SWIG_1(TColgp.TColgp_Array1OfPnt.getCPtr(Poles), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Knots), SWIG.SWIGTYPE_p_TColStd_Array1OfInteger.getCPtr(Multiplicities), Degree), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The first overload that takes Weights; all three arrays are passed as native pointers obtained
  /// through getCPtr, not copied on the C# side.
  /// </summary>
  public Geom_BSplineCurve(TColgp.TColgp_Array1OfPnt Poles, SWIG.SWIGTYPE_p_TColStd_Array1OfReal Weights, SWIG.SWIGTYPE_p_TColStd_Array1OfReal Knots, SWIG.SWIGTYPE_p_TColStd_Array1OfInteger Multiplicities, int Degree, bool Periodic, bool CheckRational) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_BSplineCurve__SWIG_2(TColgp.TColgp_Array1OfPnt.getCPtr(Poles), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Weights), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Knots), SWIG.SWIGTYPE_p_TColStd_Array1OfInteger.getCPtr(Multiplicities), Degree, Periodic, CheckRational), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom_BSplineCurve(TColgp.TColgp_Array1OfPnt Poles, SWIG.SWIGTYPE_p_TColStd_Array1OfReal Weights, SWIG.SWIGTYPE_p_TColStd_Array1OfReal Knots, SWIG.SWIGTYPE_p_TColStd_Array1OfInteger Multiplicities, int Degree, bool Periodic) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_BSplineCurve__SWIG_3(TColgp.TColgp_Array1OfPnt.getCPtr(Poles), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Weights), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Knots), SWIG.SWIGTYPE_p_TColStd_Array1OfInteger.getCPtr(Multiplicities), Degree, Periodic), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom_BSplineCurve(TColgp.TColgp_Array1OfPnt Poles, SWIG.SWIGTYPE_p_TColStd_Array1OfReal Weights, SWIG.SWIGTYPE_p_TColStd_Array1OfReal Knots, SWIG.SWIGTYPE_p_TColStd_Array1OfInteger Multiplicities, int Degree) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_BSplineCurve__SWIG_4(TColgp.TColgp_Array1OfPnt.getCPtr(Poles), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Weights), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Knots), SWIG.SWIGTYPE_p_TColStd_Array1OfInteger.getCPtr(Multiplicities), Degree), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Changes the native curve in place; no pending-exception check follows, since only plain values
  /// are passed.
  /// </summary>
  public void IncreaseDegree(int Degree) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_IncreaseDegree(swigCPtr, Degree);
  }

  public void IncreaseMultiplicity(int Index, int M) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_IncreaseMultiplicity__SWIG_0(swigCPtr, Index, M);
  }

  public void IncreaseMultiplicity(int I1, int I2, int M) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_IncreaseMultiplicity__SWIG_1(swigCPtr, I1, I2, M);
  }

  /// <summary>
  /// Forwards to a separate native entry from IncreaseMultiplicity, although the C# signature
  /// matches the three-argument overload above.
  /// </summary>
  public void IncrementMultiplicity(int I1, int I2, int M) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_IncrementMultiplicity(swigCPtr, I1, I2, M);
  }

  /// <summary>
  /// The four InsertKnot overloads choose entries by argument count: four arguments go to __SWIG_0
  /// and one goes to __SWIG_3. For example, InsertKnot(0.5, 2) calls __SWIG_2 and leaves the
  /// tolerance and Add to the native defaults.
  /// </summary>
  public void InsertKnot(double U, int M, double ParametricTolerance, bool Add) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_InsertKnot__SWIG_0(swigCPtr, U, M, ParametricTolerance, Add);
  }

  public void InsertKnot(double U, int M, double ParametricTolerance) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_InsertKnot__SWIG_1(swigCPtr, U, M, ParametricTolerance);
  }

  public void InsertKnot(double U, int M) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_InsertKnot__SWIG_2(swigCPtr, U, M);
  }

  public void InsertKnot(double U) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_InsertKnot__SWIG_3(swigCPtr, U);
  }

  public void InsertKnots(SWIG.SWIGTYPE_p_TColStd_Array1OfReal Knots, SWIG.SWIGTYPE_p_TColStd_Array1OfInteger Mults, double ParametricTolerance, bool Add) {
    // Knots and Mults travel as native array pointers, and because they are object arguments, a
    // pending-exception check follows.
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_InsertKnots__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Knots), SWIG.SWIGTYPE_p_TColStd_Array1OfInteger.getCPtr(Mults), ParametricTolerance, Add);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertKnots(SWIG.SWIGTYPE_p_TColStd_Array1OfReal Knots, SWIG.SWIGTYPE_p_TColStd_Array1OfInteger Mults, double ParametricTolerance) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_InsertKnots__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Knots), SWIG.SWIGTYPE_p_TColStd_Array1OfInteger.getCPtr(Mults), ParametricTolerance);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertKnots(SWIG.SWIGTYPE_p_TColStd_Array1OfReal Knots, SWIG.SWIGTYPE_p_TColStd_Array1OfInteger Mults) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_InsertKnots__SWIG_2(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Knots), SWIG.SWIGTYPE_p_TColStd_Array1OfInteger.getCPtr(Mults));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool RemoveKnot(int Index, int M, double Tolerance) {
    // The native bool is returned unchanged; the wrapper adds no handling for the false case.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_RemoveKnot(swigCPtr, Index, M, Tolerance);
    return ret;
  }

  /// <summary>
  /// Overrides the base curve's virtual so that a call through a base reference reaches the
  /// B-spline entry point; it modifies this native object in place.
  /// </summary>
  public override void Reverse() {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_Reverse(swigCPtr);
  }

  public override double ReversedParameter(double U) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_ReversedParameter(swigCPtr, U);
    return ret;
  }

  public void Segment(double U1, double U2) {
    // U1 and U2 are passed straight through; the wrapper does not order or bound them.
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_Segment(swigCPtr, U1, U2);
  }

  public void SetKnot(int Index, double K) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_SetKnot__SWIG_0(swigCPtr, Index, K);
  }

  public void SetKnots(SWIG.SWIGTYPE_p_TColStd_Array1OfReal K) {
    // Replaces the knot values from the native array K, followed by the pending-exception check
    // that applies to pointer arguments.
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_SetKnots(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(K));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetKnot(int Index, double K, int M) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_SetKnot__SWIG_1(swigCPtr, Index, K, M);
  }

  public void PeriodicNormalization(ref double U) {
    // U is passed by reference, so after the call it holds whatever value the native side wrote
    // back, and the pending check still runs for this ref argument.
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_PeriodicNormalization(swigCPtr, ref U);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPeriodic() {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_SetPeriodic(swigCPtr);
  }

  public void SetOrigin(int Index) {
    // The overload taking an int index goes to __SWIG_0, and the one taking a parameter value with
    // a tolerance goes to __SWIG_1.
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_SetOrigin__SWIG_0(swigCPtr, Index);
  }

  public void SetOrigin(double U, double Tol) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_SetOrigin__SWIG_1(swigCPtr, U, Tol);
  }

  public void SetNotPeriodic() {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_SetNotPeriodic(swigCPtr);
  }

  public void SetPole(int Index, gp.gp_Pnt P) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_SetPole__SWIG_0(swigCPtr, Index, gp.gp_Pnt.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPole(int Index, gp.gp_Pnt P, double Weight) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_SetPole__SWIG_1(swigCPtr, Index, gp.gp_Pnt.getCPtr(P), Weight);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetWeight(int Index, double Weight) {
    // Only plain values are passed here, so no pending-exception check follows.
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_SetWeight(swigCPtr, Index, Weight);
  }

  public void MovePoint(double U, gp.gp_Pnt P, int Index1, int Index2, ref int FirstModifiedPole, ref int LastModifiedPole) {
    // FirstModifiedPole and LastModifiedPole are ref parameters, so their values after the call
    // are the ones the native side leaves in them.
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_MovePoint(swigCPtr, U, gp.gp_Pnt.getCPtr(P), Index1, Index2, ref FirstModifiedPole, ref LastModifiedPole);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void MovePointAndTangent(double U, gp.gp_Pnt P, gp.gp_Vec Tangent, double Tolerance, int StartingCondition, int EndingCondition, ref int ErrorStatus) {
    // ErrorStatus is passed by reference, so its value after the call is the one the native side
    // left, alongside any exception raised by the pending check.
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_MovePointAndTangent(swigCPtr, U, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(Tangent), Tolerance, StartingCondition, EndingCondition, ref ErrorStatus);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool IsCN(int N) {
    // Overrides the base virtual and returns the native answer for order N without validating N on
    // the C# side.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_IsCN(swigCPtr, N);
    return ret;
  }

  public bool IsG1(double theTf, double theTl, double theAngTol) {
    // Returns the native result directly; the wrapper does not validate theTf, theTl or theAngTol.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_IsG1(swigCPtr, theTf, theTl, theAngTol);
    return ret;
  }

  public override bool IsClosed() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_IsClosed(swigCPtr);
    return ret;
  }

  public override bool IsPeriodic() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_IsPeriodic(swigCPtr);
    return ret;
  }

  public bool IsRational() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_IsRational(swigCPtr);
    return ret;
  }

  public override GeomAbs.GeomAbs_Shape Continuity() {
    // The native int is cast straight to GeomAbs_Shape; a C# enum cast does not check that the
    // value is a defined member.
    GeomAbs.GeomAbs_Shape ret = (GeomAbs.GeomAbs_Shape)SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_Continuity(swigCPtr);
    return ret;
  }

  public int Degree() {
    // Returns the native degree unchanged; compare with the static MaxDegree below, which needs no
    // instance.
    int ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_Degree(swigCPtr);
    return ret;
  }

  public override void D0(double U, ref gp.gp_Pnt P) {
    // The ref parameter P itself is never reassigned here, so results can reach the caller only
    // through the object P already refers to.
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_D0(swigCPtr, U, gp.gp_Pnt.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D1(double U, ref gp.gp_Pnt P, ref gp.gp_Vec V1) {
    // Same pattern as D0: P and V1 keep their C# references, and only the native objects behind
    // them can change.
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_D1(swigCPtr, U, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D2(double U, ref gp.gp_Pnt P, ref gp.gp_Vec V1, ref gp.gp_Vec V2) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_D2(swigCPtr, U, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1), gp.gp_Vec.getCPtr(V2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D3(double U, ref gp.gp_Pnt P, ref gp.gp_Vec V1, ref gp.gp_Vec V2, ref gp.gp_Vec V3) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_D3(swigCPtr, U, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1), gp.gp_Vec.getCPtr(V2), gp.gp_Vec.getCPtr(V3));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override gp.gp_Vec DN(double U, int N) {
    // Wraps the returned vector with ownership true, so disposing that gp_Vec is what releases it.
    gp.gp_Vec ret = new gp.gp_Vec(SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_DN(swigCPtr, U, N), true);
    return ret;
  }

  public gp.gp_Pnt LocalValue(double U, int FromK1, int ToK2) {
    // An owning gp_Pnt wrapper is created for each call, so each result is a separate object for
    // the caller to dispose.
    gp.gp_Pnt res = new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_LocalValue(swigCPtr, U, FromK1, ToK2), true);
    return res;
  }

  public void LocalD0(double U, int FromK1, int ToK2, ref gp.gp_Pnt P) {
    // The Local variants add FromK1 and ToK2 to the plain D0–D3 argument lists and follow the same
    // out-through-existing-object pattern.
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_LocalD0(swigCPtr, U, FromK1, ToK2, gp.gp_Pnt.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void LocalD1(double U, int FromK1, int ToK2, ref gp.gp_Pnt P, ref gp.gp_Vec V1) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_LocalD1(swigCPtr, U, FromK1, ToK2, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void LocalD2(double U, int FromK1, int ToK2, ref gp.gp_Pnt P, ref gp.gp_Vec V1, ref gp.gp_Vec V2) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_LocalD2(swigCPtr, U, FromK1, ToK2, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1), gp.gp_Vec.getCPtr(V2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void LocalD3(double U, int FromK1, int ToK2, ref gp.gp_Pnt P, ref gp.gp_Vec V1, ref gp.gp_Vec V2, ref gp.gp_Vec V3) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_LocalD3(swigCPtr, U, FromK1, ToK2, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1), gp.gp_Vec.getCPtr(V2), gp.gp_Vec.getCPtr(V3));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_Vec LocalDN(double U, int FromK1, int ToK2, int N) {
    // Like DN, the result is wrapped as an owned gp_Vec, and no pending check follows.
    gp.gp_Vec ret = new gp.gp_Vec(SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_LocalDN(swigCPtr, U, FromK1, ToK2, N), true);
    return ret;
  }

  public override gp.gp_Pnt EndPoint() {
    // Overrides the base virtual; the wrapper owns the returned point.
    gp.gp_Pnt ret = new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_EndPoint(swigCPtr), true);
    return ret;
  }

  public int FirstUKnotIndex() {
    // Returns the native index unchanged, with no adjustment for any array base.
    int ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_FirstUKnotIndex(swigCPtr);
    return ret;
  }

  public override double FirstParameter() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_FirstParameter(swigCPtr);
    return ret;
  }

  public double Knot(int Index) {
    // Index is passed unchecked, and the value is returned as the native side gives it.
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_Knot(swigCPtr, Index);
    return ret;
  }

  public void Knots(SWIG.SWIGTYPE_p_TColStd_Array1OfReal K) {
    // This overload fills the caller's array K; the parameterless overload below returns a wrapper
    // instead.
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_Knots__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(K));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIG.SWIGTYPE_p_TColStd_Array1OfReal Knots() {
    // Wrapped with ownership false, unlike the points and vectors above, so disposing this wrapper
    // is not what frees the native array.
    SWIG.SWIGTYPE_p_TColStd_Array1OfReal ret = new SWIG.SWIGTYPE_p_TColStd_Array1OfReal(SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_Knots__SWIG_1(swigCPtr), false);
    return ret;
  }

  public void KnotSequence(SWIG.SWIGTYPE_p_TColStd_Array1OfReal K) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_KnotSequence__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(K));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIG.SWIGTYPE_p_TColStd_Array1OfReal KnotSequence() {
    // Same ownership rule as Knots(): false, with no zero-pointer check before wrapping.
    SWIG.SWIGTYPE_p_TColStd_Array1OfReal ret = new SWIG.SWIGTYPE_p_TColStd_Array1OfReal(SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_KnotSequence__SWIG_1(swigCPtr), false);
    return ret;
  }

  public GeomAbs.GeomAbs_BSplKnotDistribution KnotDistribution() {
    // Same unchecked int-to-enum cast as Continuity.
    GeomAbs.GeomAbs_BSplKnotDistribution ret = (GeomAbs.GeomAbs_BSplKnotDistribution)SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_KnotDistribution(swigCPtr);
    return ret;
  }

  public int LastUKnotIndex() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_LastUKnotIndex(swigCPtr);
    return ret;
  }

  public override double LastParameter() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_LastParameter(swigCPtr);
    return ret;
  }

  public void LocateU(double U, double ParametricTolerance, ref int I1, ref int I2, bool WithKnotRepetition) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_LocateU__SWIG_0(swigCPtr, U, ParametricTolerance, ref I1, ref I2, WithKnotRepetition);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void LocateU(double U, double ParametricTolerance, ref int I1, ref int I2) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_LocateU__SWIG_1(swigCPtr, U, ParametricTolerance, ref I1, ref I2);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Multiplicity(int Index) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_Multiplicity(swigCPtr, Index);
    return ret;
  }

  public void Multiplicities(SWIG.SWIGTYPE_p_TColStd_Array1OfInteger M) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_Multiplicities__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array1OfInteger.getCPtr(M));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIG.SWIGTYPE_p_TColStd_Array1OfInteger Multiplicities() {
    // Returned without ownership and without a zero-pointer check, like Knots().
    SWIG.SWIGTYPE_p_TColStd_Array1OfInteger ret = new SWIG.SWIGTYPE_p_TColStd_Array1OfInteger(SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_Multiplicities__SWIG_1(swigCPtr), false);
    return ret;
  }

  public int NbKnots() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_NbKnots(swigCPtr);
    return ret;
  }

  public int NbPoles() {
    // Returns the native count unchanged.
    int ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_NbPoles(swigCPtr);
    return ret;
  }

  public gp.gp_Pnt Pole(int Index) {
    // Each call builds a new owning gp_Pnt wrapper for the pole at Index.
    gp.gp_Pnt ret = new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_Pole(swigCPtr, Index), true);
    return ret;
  }

  public void Poles(TColgp.TColgp_Array1OfPnt P) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_Poles__SWIG_0(swigCPtr, TColgp.TColgp_Array1OfPnt.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColgp.TColgp_Array1OfPnt Poles() {
    // Wrapped with ownership false, so the caller does not free the native pole array by disposing
    // it.
    TColgp.TColgp_Array1OfPnt ret = new TColgp.TColgp_Array1OfPnt(SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_Poles__SWIG_1(swigCPtr), false);
    return ret;
  }

  public override gp.gp_Pnt StartPoint() {
    // Overrides the base virtual; the returned point is owned by its wrapper.
    gp.gp_Pnt ret = new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_StartPoint(swigCPtr), true);
    return ret;
  }

  public double Weight(int Index) {
    // Index is passed unchecked and the native value is returned as is.
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_Weight(swigCPtr, Index);
    return ret;
  }

  public void Weights(SWIG.SWIGTYPE_p_TColStd_Array1OfReal W) {
    // Fills the caller's array W and, as a pointer argument, is followed by the pending check.
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_Weights__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(W));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIG.SWIGTYPE_p_TColStd_Array1OfReal Weights() {
    IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_Weights__SWIG_1(swigCPtr);
    // Unlike Knots, Multiplicities and Poles, this getter maps a zero native pointer to null. For
    // example, a zero result returns null rather than a wrapper around IntPtr.Zero, so callers
    // must test for null.
    SWIG.SWIGTYPE_p_TColStd_Array1OfReal ret = (cPtr == IntPtr.Zero) ? null : new SWIG.SWIGTYPE_p_TColStd_Array1OfReal(cPtr, false);
    return ret;
  }

  public override void Transform(gp.gp_Trsf T) {
    // Applies T to the native curve in place; T is passed as a native pointer, so the pending
    // check follows.
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_Transform(swigCPtr, gp.gp_Trsf.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static int MaxDegree() {
    // Static and takes no swigCPtr, so it can be called without any curve instance.
    int ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_MaxDegree();
    return ret;
  }

  public void Resolution(double Tolerance3D, ref double UTolerance) {
    // UTolerance is written back through ref; the pending check runs because of that ref argument.
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_Resolution(swigCPtr, Tolerance3D, ref UTolerance);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Geom_Geometry Copy() {
    // The copy is exposed only as a Geom_Geometry wrapper that owns it; DownCast is how a caller
    // gets a Geom_BSplineCurve view of it.
    Geom_Geometry ret = new Geom_Geometry(SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_Copy(swigCPtr), true);
    return ret;
  }

  public bool IsEqual(Geom_BSplineCurve theOther, double thePreci) {
    // theOther is passed through Standard_Transient.getCPtr, an accessor on an ancestor type, and
    // the result is read before the pending check can throw.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_IsEqual(swigCPtr, Standard.Standard_Transient.getCPtr(theOther), thePreci);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    // Static, so no curve handle is involved; the string is returned as marshalled.
    string ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_get_type_name();
    return ret;
  }

  public static Geom_BSplineCurve DownCast(Standard.Standard_Transient T) {
    IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_DownCast(Standard.Standard_Transient.getCPtr(T));
    // A zero pointer from the native cast yields null, so a failed downcast shows up as null and
    // not as an exception. Any nonzero result gets an owning wrapper before the pending check
    // runs.
    Geom_BSplineCurve ret = (cPtr == IntPtr.Zero) ? null : new Geom_BSplineCurve(cPtr, true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
