/*
 * Wraps a native two-dimensional B-spline curve in a C# class, so managed code can build, edit,
 * evaluate and query it through the entry points in SWIG.OCCwrapCSharpPINVOKE. Each instance
 * method passes the handle in swigCPtr, plus argument handles taken with getCPtr, to a native
 * function. Many methods then throw any error the native side queued in SWIGPendingException.
 * Points, vectors and copies returned by value are wrapped with ownership set and are freed on
 * Dispose, while array accessors return wrappers that do not own their native memory. Results
 * travel back either through ref parameters or through objects the caller passes in to be filled.
 */
namespace Geom2d {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Its override members replace the virtuals of Geom2d_BoundedCurve, so a curve held through a base
/// reference still reaches the B-spline entry points below.
/// </summary>
public class Geom2d_BSplineCurve : Geom2d_BoundedCurve {
  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes it. The
  /// public constructors and DownCast are the only callers in this class, and all of them pass
  /// true.
  /// </summary>
  internal Geom2d_BSplineCurve(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Releases the native curve at most once. The lock serialises concurrent calls, and the handle
  /// is reset to zero, so a later call skips the native delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          // The flag is cleared before the delete, so even if the delete throws, no later call
          // deletes the same pointer again.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Geom2d_BSplineCurve(swigCPtr);
        }
        // A zero handle marks this wrapper as released, and any method called afterwards passes
        // that zero handle to the native side.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // The native memory has already been dealt with at this level, so the finalizer is no longer
      // needed for this object.
      global::System.GC.SuppressFinalize(this);
      // Base cleanup runs last, still inside the same lock, after this level has given up its
      // pointer.
      base.Dispose();
    }
  }

  /// <summary>
  /// Builds a curve from poles, knots, multiplicities, a degree and a periodic flag, all passed as
  /// native handles or values. The native object is owned by this wrapper from the moment this(...)
  /// runs.
  /// </summary>
  public Geom2d_BSplineCurve(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d Poles, SWIG.SWIGTYPE_p_TColStd_Array1OfReal Knots, SWIG.SWIGTYPE_p_TColStd_Array1OfInteger Multiplicities, int Degree, bool Periodic) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_BSplineCurve__SWIG_0(global::SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(Poles), global::SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Knots), global::SWIG.SWIGTYPE_p_TColStd_Array1OfInteger.getCPtr(Multiplicities), Degree, Periodic), true) {
    // A failure in the native constructor is not thrown across the call. It is queued and rethrown
    // here, so callers see it as an ordinary exception from new.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same arguments as the first constructor without Periodic. It goes to its own native entry
  /// point, so whatever value stands in for the missing flag is chosen natively, not in C#.
  /// </summary>
  public Geom2d_BSplineCurve(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d Poles, SWIG.SWIGTYPE_p_TColStd_Array1OfReal Knots, SWIG.SWIGTYPE_p_TColStd_Array1OfInteger Multiplicities, int Degree) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_BSplineCurve__SWIG_1(global::SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(Poles), global::SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Knots), global::SWIG.SWIGTYPE_p_TColStd_Array1OfInteger.getCPtr(Multiplicities), Degree), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a Weights array ahead of Knots. Both are Array1OfReal, so swapping the two arguments
  /// still compiles but hands the wrong array to the native constructor.
  /// </summary>
  public Geom2d_BSplineCurve(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d Poles, SWIG.SWIGTYPE_p_TColStd_Array1OfReal Weights, SWIG.SWIGTYPE_p_TColStd_Array1OfReal Knots, SWIG.SWIGTYPE_p_TColStd_Array1OfInteger Multiplicities, int Degree, bool Periodic) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_BSplineCurve__SWIG_2(global::SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(Poles), global::SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Weights), global::SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Knots), global::SWIG.SWIGTYPE_p_TColStd_Array1OfInteger.getCPtr(Multiplicities), Degree, Periodic), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Weighted form without the Periodic flag, again through a separate native entry point.
  /// </summary>
  public Geom2d_BSplineCurve(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d Poles, SWIG.SWIGTYPE_p_TColStd_Array1OfReal Weights, SWIG.SWIGTYPE_p_TColStd_Array1OfReal Knots, SWIG.SWIGTYPE_p_TColStd_Array1OfInteger Multiplicities, int Degree) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_BSplineCurve__SWIG_3(global::SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(Poles), global::SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Weights), global::SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Knots), global::SWIG.SWIGTYPE_p_TColStd_Array1OfInteger.getCPtr(Multiplicities), Degree), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Edits the native curve in place. This method, like every other one here without a
  /// SWIGPendingException check, returns without looking for a queued native error.
  /// </summary>
  public void IncreaseDegree(int Degree) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_IncreaseDegree(swigCPtr, Degree);
  }

  /// <summary>
  /// The two IncreaseMultiplicity overloads differ in scope: this one takes a single knot Index,
  /// the next one a range I1 to I2. Each calls a distinct native function.
  /// </summary>
  public void IncreaseMultiplicity(int Index, int M) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_IncreaseMultiplicity__SWIG_0(swigCPtr, Index, M);
  }

  public void IncreaseMultiplicity(int I1, int I2, int M) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_IncreaseMultiplicity__SWIG_1(swigCPtr, I1, I2, M);
  }

  /// <summary>
  /// Has the same argument shape as the range form of IncreaseMultiplicity but calls a different
  /// native function, so the two are not interchangeable.
  /// </summary>
  public void IncrementMultiplicity(int I1, int I2, int M) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_IncrementMultiplicity(swigCPtr, I1, I2, M);
  }

  /// <summary>
  /// The three InsertKnot overloads drop trailing arguments one at a time. Each calls its own
  /// native function, so the values used for an omitted M or ParametricTolerance are set natively.
  /// </summary>
  public void InsertKnot(double U, int M, double ParametricTolerance) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_InsertKnot__SWIG_0(swigCPtr, U, M, ParametricTolerance);
  }

  public void InsertKnot(double U, int M) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_InsertKnot__SWIG_1(swigCPtr, U, M);
  }

  public void InsertKnot(double U) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_InsertKnot__SWIG_2(swigCPtr, U);
  }

  /// <summary>
  /// Knots and Mults are parallel arrays passed by native handle. Unlike the single-knot InsertKnot
  /// calls, all three InsertKnots overloads throw a queued native error after the call.
  /// </summary>
  public void InsertKnots(SWIG.SWIGTYPE_p_TColStd_Array1OfReal Knots, SWIG.SWIGTYPE_p_TColStd_Array1OfInteger Mults, double ParametricTolerance, bool Add) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_InsertKnots__SWIG_0(swigCPtr, global::SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Knots), global::SWIG.SWIGTYPE_p_TColStd_Array1OfInteger.getCPtr(Mults), ParametricTolerance, Add);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertKnots(SWIG.SWIGTYPE_p_TColStd_Array1OfReal Knots, SWIG.SWIGTYPE_p_TColStd_Array1OfInteger Mults, double ParametricTolerance) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_InsertKnots__SWIG_1(swigCPtr, global::SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Knots), global::SWIG.SWIGTYPE_p_TColStd_Array1OfInteger.getCPtr(Mults), ParametricTolerance);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertKnots(SWIG.SWIGTYPE_p_TColStd_Array1OfReal Knots, SWIG.SWIGTYPE_p_TColStd_Array1OfInteger Mults) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_InsertKnots__SWIG_2(swigCPtr, global::SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Knots), global::SWIG.SWIGTYPE_p_TColStd_Array1OfInteger.getCPtr(Mults));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The bool from the native call is the only outcome reported here, because no pending-exception
  /// check follows.
  /// </summary>
  public bool RemoveKnot(int Index, int M, double Tolerance) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_RemoveKnot(swigCPtr, Index, M, Tolerance);
    return ret;
  }

  /// <summary>
  /// P is passed by its native handle. This overload and the one without Weight call separate entry
  /// points, and both throw any queued native error.
  /// </summary>
  public void InsertPoleAfter(int Index, gp.gp_Pnt2d P, double Weight) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_InsertPoleAfter__SWIG_0(swigCPtr, Index, global::gp.gp_Pnt2d.getCPtr(P), Weight);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertPoleAfter(int Index, gp.gp_Pnt2d P) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_InsertPoleAfter__SWIG_1(swigCPtr, Index, global::gp.gp_Pnt2d.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the same argument pattern and error check as InsertPoleAfter, through its own pair of
  /// native entry points.
  /// </summary>
  public void InsertPoleBefore(int Index, gp.gp_Pnt2d P, double Weight) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_InsertPoleBefore__SWIG_0(swigCPtr, Index, global::gp.gp_Pnt2d.getCPtr(P), Weight);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertPoleBefore(int Index, gp.gp_Pnt2d P) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_InsertPoleBefore__SWIG_1(swigCPtr, Index, global::gp.gp_Pnt2d.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Index is forwarded unchanged. No range check is made in C#, and no queued error is checked
  /// afterwards.
  /// </summary>
  public void RemovePole(int Index) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_RemovePole(swigCPtr, Index);
  }

  /// <summary>
  /// Overrides the base virtual, so reversing through a Geom2d_BoundedCurve reference still reaches
  /// this native entry point.
  /// </summary>
  public override void Reverse() {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_Reverse(swigCPtr);
  }

  /// <summary>
  /// U is passed by value, and the mapped parameter comes back only as the return value.
  /// </summary>
  public override double ReversedParameter(double U) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_ReversedParameter(swigCPtr, U);
    return ret;
  }

  /// <summary>
  /// The native curve is changed in place, and no queued native error is checked after this call.
  /// </summary>
  public void Segment(double U1, double U2) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_Segment(swigCPtr, U1, U2);
  }

  /// <summary>
  /// SetKnot has two overloads, separated in this class by SetKnots. The three-argument one also
  /// passes a multiplicity M to its own entry point.
  /// </summary>
  public void SetKnot(int Index, double K) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_SetKnot__SWIG_0(swigCPtr, Index, K);
  }

  /// <summary>
  /// K carries the whole knot array by native handle. Unlike the single-knot SetKnot calls, this
  /// one throws a queued native error.
  /// </summary>
  public void SetKnots(SWIG.SWIGTYPE_p_TColStd_Array1OfReal K) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_SetKnots(swigCPtr, global::SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(K));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetKnot(int Index, double K, int M) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_SetKnot__SWIG_1(swigCPtr, Index, K, M);
  }

  /// <summary>
  /// U is marshalled by reference, so the native call can rewrite the caller's variable in place.
  /// After PeriodicNormalization(ref u), the caller reads u again to get the result.
  /// </summary>
  public void PeriodicNormalization(ref double U) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_PeriodicNormalization(swigCPtr, ref U);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// SetPeriodic and SetNotPeriodic take no arguments and report nothing, so IsPeriodic is how a
  /// caller reads back the resulting state.
  /// </summary>
  public void SetPeriodic() {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_SetPeriodic(swigCPtr);
  }

  /// <summary>
  /// Index is forwarded without a C# range check.
  /// </summary>
  public void SetOrigin(int Index) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_SetOrigin(swigCPtr, Index);
  }

  public void SetNotPeriodic() {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_SetNotPeriodic(swigCPtr);
  }

  /// <summary>
  /// Both SetPole overloads throw any queued native error. The weighted one passes Weight to its
  /// own entry point.
  /// </summary>
  public void SetPole(int Index, gp.gp_Pnt2d P) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_SetPole__SWIG_0(swigCPtr, Index, global::gp.gp_Pnt2d.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPole(int Index, gp.gp_Pnt2d P, double Weight) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_SetPole__SWIG_1(swigCPtr, Index, global::gp.gp_Pnt2d.getCPtr(P), Weight);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike SetPole, this call has no pending-exception check.
  /// </summary>
  public void SetWeight(int Index, double Weight) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_SetWeight(swigCPtr, Index, Weight);
  }

  /// <summary>
  /// P goes in by native handle. FirstModifiedPole and LastModifiedPole are passed by ref, so after
  /// the call they hold whatever the native side wrote.
  /// </summary>
  public void MovePoint(double U, gp.gp_Pnt2d P, int Index1, int Index2, ref int FirstModifiedPole, ref int LastModifiedPole) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_MovePoint(swigCPtr, U, global::gp.gp_Pnt2d.getCPtr(P), Index1, Index2, ref FirstModifiedPole, ref LastModifiedPole);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ErrorStatus is passed by ref for the native side to set. A queued native error is thrown, but
  /// a status reported only through ErrorStatus is not, so callers have to inspect it themselves.
  /// </summary>
  public void MovePointAndTangent(double U, gp.gp_Pnt2d P, gp.gp_Vec2d Tangent, double Tolerance, int StartingCondition, int EndingCondition, ref int ErrorStatus) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_MovePointAndTangent(swigCPtr, U, global::gp.gp_Pnt2d.getCPtr(P), global::gp.gp_Vec2d.getCPtr(Tangent), Tolerance, StartingCondition, EndingCondition, ref ErrorStatus);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// IsCN down to IsRational are queries that forward straight to native entry points and return
  /// the bool unchanged. The overrides among them replace the base virtuals.
  /// </summary>
  public override bool IsCN(int N) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_IsCN(swigCPtr, N);
    return ret;
  }

  public bool IsG1(double theTf, double theTl, double theAngTol) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_IsG1(swigCPtr, theTf, theTl, theAngTol);
    return ret;
  }

  public override bool IsClosed() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_IsClosed(swigCPtr);
    return ret;
  }

  public override bool IsPeriodic() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_IsPeriodic(swigCPtr);
    return ret;
  }

  public bool IsRational() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_IsRational(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native int is cast straight to GeomAbs_Shape with no range check, so a value outside the
  /// enum still comes back as an unnamed member.
  /// </summary>
  public override GeomAbs.GeomAbs_Shape Continuity() {
    GeomAbs.GeomAbs_Shape ret = (GeomAbs.GeomAbs_Shape)SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_Continuity(swigCPtr);
    return ret;
  }

  /// <summary>
  /// This is the degree of this instance, whereas MaxDegree is static and needs no curve.
  /// </summary>
  public int Degree() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_Degree(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The ref on P is never used to reassign the C# reference. Only the native object behind P is
  /// written, so P must already be an allocated gp_Pnt2d, and the caller reads the result from that
  /// same object.
  /// </summary>
  public override void D0(double U, ref gp.gp_Pnt2d P) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_D0(swigCPtr, U, global::gp.gp_Pnt2d.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Follows the same pattern as D0, with V1 filled through its own handle, so every argument must
  /// be an existing object.
  /// </summary>
  public override void D1(double U, ref gp.gp_Pnt2d P, ref gp.gp_Vec2d V1) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_D1(swigCPtr, U, global::gp.gp_Pnt2d.getCPtr(P), global::gp.gp_Vec2d.getCPtr(V1));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// As in D1, adding V2. All output objects are supplied by the caller and written natively.
  /// </summary>
  public override void D2(double U, ref gp.gp_Pnt2d P, ref gp.gp_Vec2d V1, ref gp.gp_Vec2d V2) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_D2(swigCPtr, U, global::gp.gp_Pnt2d.getCPtr(P), global::gp.gp_Vec2d.getCPtr(V1), global::gp.gp_Vec2d.getCPtr(V2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// As in D2, adding V3. A queued native error is thrown after the objects may already have been
  /// written.
  /// </summary>
  public override void D3(double U, ref gp.gp_Pnt2d P, ref gp.gp_Vec2d V1, ref gp.gp_Vec2d V2, ref gp.gp_Vec2d V3) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_D3(swigCPtr, U, global::gp.gp_Pnt2d.getCPtr(P), global::gp.gp_Vec2d.getCPtr(V1), global::gp.gp_Vec2d.getCPtr(V2), global::gp.gp_Vec2d.getCPtr(V3));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike D0 to D3, this returns a new vector wrapped with ownership true. The caller owns it,
  /// and its Dispose frees the native memory.
  /// </summary>
  public override gp.gp_Vec2d DN(double U, int N) {
    gp.gp_Vec2d ret = new gp.gp_Vec2d(SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_DN(swigCPtr, U, N), true);
    return ret;
  }

  /// <summary>
  /// LocalValue and LocalDN return owned results like DN. LocalD0 to LocalD3 fill caller objects
  /// like D0 to D3. In each case FromK1 and ToK2 are extra indices passed by value.
  /// </summary>
  public gp.gp_Pnt2d LocalValue(double U, int FromK1, int ToK2) {
    gp.gp_Pnt2d ret = new gp.gp_Pnt2d(SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_LocalValue(swigCPtr, U, FromK1, ToK2), true);
    return ret;
  }

  /// <summary>
  /// P must be an existing object, since only its native side is written.
  /// </summary>
  public void LocalD0(double U, int FromK1, int ToK2, ref gp.gp_Pnt2d P) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_LocalD0(swigCPtr, U, FromK1, ToK2, global::gp.gp_Pnt2d.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void LocalD1(double U, int FromK1, int ToK2, ref gp.gp_Pnt2d P, ref gp.gp_Vec2d V1) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_LocalD1(swigCPtr, U, FromK1, ToK2, global::gp.gp_Pnt2d.getCPtr(P), global::gp.gp_Vec2d.getCPtr(V1));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void LocalD2(double U, int FromK1, int ToK2, ref gp.gp_Pnt2d P, ref gp.gp_Vec2d V1, ref gp.gp_Vec2d V2) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_LocalD2(swigCPtr, U, FromK1, ToK2, global::gp.gp_Pnt2d.getCPtr(P), global::gp.gp_Vec2d.getCPtr(V1), global::gp.gp_Vec2d.getCPtr(V2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void LocalD3(double U, int FromK1, int ToK2, ref gp.gp_Pnt2d P, ref gp.gp_Vec2d V1, ref gp.gp_Vec2d V2, ref gp.gp_Vec2d V3) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_LocalD3(swigCPtr, U, FromK1, ToK2, global::gp.gp_Pnt2d.getCPtr(P), global::gp.gp_Vec2d.getCPtr(V1), global::gp.gp_Vec2d.getCPtr(V2), global::gp.gp_Vec2d.getCPtr(V3));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owned vector, so each call produces a separate wrapper that the caller is
  /// responsible for disposing.
  /// </summary>
  public gp.gp_Vec2d LocalDN(double U, int FromK1, int ToK2, int N) {
    gp.gp_Vec2d ret = new gp.gp_Vec2d(SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_LocalDN(swigCPtr, U, FromK1, ToK2, N), true);
    return ret;
  }

  /// <summary>
  /// Each call wraps a new owned point, so repeated calls give distinct objects that each free
  /// their own native memory.
  /// </summary>
  public override gp.gp_Pnt2d EndPoint() {
    gp.gp_Pnt2d ret = new gp.gp_Pnt2d(SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_EndPoint(swigCPtr), true);
    return ret;
  }

  public int FirstUKnotIndex() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_FirstUKnotIndex(swigCPtr);
    return ret;
  }

  public override double FirstParameter() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_FirstParameter(swigCPtr);
    return ret;
  }

  public double Knot(int Index) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_Knot(swigCPtr, Index);
    return ret;
  }

  /// <summary>
  /// This Knots overload fills an array the caller supplies and throws queued errors. The
  /// parameterless overload returns a non-owning wrapper instead.
  /// </summary>
  public void Knots(SWIG.SWIGTYPE_p_TColStd_Array1OfReal K) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_Knots__SWIG_0(swigCPtr, global::SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(K));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The wrapper is built with ownership false, so disposing the result does not delete the native
  /// array it points to.
  /// </summary>
  public SWIG.SWIGTYPE_p_TColStd_Array1OfReal Knots() {
    global::System.IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_Knots__SWIG_1(swigCPtr);
    SWIG.SWIGTYPE_p_TColStd_Array1OfReal ret = new SWIG.SWIGTYPE_p_TColStd_Array1OfReal(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Fills a caller-supplied array, following the same pattern as Knots(K).
  /// </summary>
  public void KnotSequence(SWIG.SWIGTYPE_p_TColStd_Array1OfReal K) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_KnotSequence__SWIG_0(swigCPtr, global::SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(K));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-owning wrapper, as in Knots().
  /// </summary>
  public SWIG.SWIGTYPE_p_TColStd_Array1OfReal KnotSequence() {
    global::System.IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_KnotSequence__SWIG_1(swigCPtr);
    SWIG.SWIGTYPE_p_TColStd_Array1OfReal ret = new SWIG.SWIGTYPE_p_TColStd_Array1OfReal(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Casts the native int to GeomAbs_BSplKnotDistribution with no range check, in the same way as
  /// Continuity.
  /// </summary>
  public GeomAbs.GeomAbs_BSplKnotDistribution KnotDistribution() {
    GeomAbs.GeomAbs_BSplKnotDistribution ret = (GeomAbs.GeomAbs_BSplKnotDistribution)SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_KnotDistribution(swigCPtr);
    return ret;
  }

  public int LastUKnotIndex() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_LastUKnotIndex(swigCPtr);
    return ret;
  }

  public override double LastParameter() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_LastParameter(swigCPtr);
    return ret;
  }

  /// <summary>
  /// I1 and I2 are passed by ref for the native side to set. The four-argument overload omits
  /// WithKnotRepetition and calls a separate entry point.
  /// </summary>
  public void LocateU(double U, double ParametricTolerance, ref int I1, ref int I2, bool WithKnotRepetition) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_LocateU__SWIG_0(swigCPtr, U, ParametricTolerance, ref I1, ref I2, WithKnotRepetition);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void LocateU(double U, double ParametricTolerance, ref int I1, ref int I2) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_LocateU__SWIG_1(swigCPtr, U, ParametricTolerance, ref I1, ref I2);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Multiplicity(int Index) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_Multiplicity(swigCPtr, Index);
    return ret;
  }

  /// <summary>
  /// Fills a caller-supplied integer array. The parameterless overload returns a non-owning wrapper
  /// instead.
  /// </summary>
  public void Multiplicities(SWIG.SWIGTYPE_p_TColStd_Array1OfInteger M) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_Multiplicities__SWIG_0(swigCPtr, global::SWIG.SWIGTYPE_p_TColStd_Array1OfInteger.getCPtr(M));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Built with ownership false, so disposing the result frees nothing natively.
  /// </summary>
  public SWIG.SWIGTYPE_p_TColStd_Array1OfInteger Multiplicities() {
    global::System.IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_Multiplicities__SWIG_1(swigCPtr);
    SWIG.SWIGTYPE_p_TColStd_Array1OfInteger ret = new SWIG.SWIGTYPE_p_TColStd_Array1OfInteger(cPtr, false);
    return ret;
  }

  public int NbKnots() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_NbKnots(swigCPtr);
    return ret;
  }

  public int NbPoles() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_NbPoles(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns an owned point for a single Index, unlike Poles(), whose array wrapper owns nothing.
  /// </summary>
  public gp.gp_Pnt2d Pole(int Index) {
    gp.gp_Pnt2d ret = new gp.gp_Pnt2d(SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_Pole(swigCPtr, Index), true);
    return ret;
  }

  /// <summary>
  /// Fills a caller-supplied point array and throws any queued native error.
  /// </summary>
  public void Poles(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d P) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_Poles__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-owning wrapper, like the other parameterless array accessors.
  /// </summary>
  public SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d Poles() {
    global::System.IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_Poles__SWIG_1(swigCPtr);
    SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d ret = new SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d(cPtr, false);
    return ret;
  }

  public override gp.gp_Pnt2d StartPoint() {
    gp.gp_Pnt2d ret = new gp.gp_Pnt2d(SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_StartPoint(swigCPtr), true);
    return ret;
  }

  public double Weight(int Index) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_Weight(swigCPtr, Index);
    return ret;
  }

  public void Weights(SWIG.SWIGTYPE_p_TColStd_Array1OfReal W) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_Weights__SWIG_0(swigCPtr, global::SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(W));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Weights is the only array accessor that maps a zero native pointer to null, so callers must
  /// test for null before use. Knots, KnotSequence, Multiplicities and Poles always return a
  /// wrapper.
  /// </summary>
  public SWIG.SWIGTYPE_p_TColStd_Array1OfReal Weights() {
    global::System.IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_Weights__SWIG_1(swigCPtr);
    SWIG.SWIGTYPE_p_TColStd_Array1OfReal ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIG.SWIGTYPE_p_TColStd_Array1OfReal(cPtr, false);
    return ret;
  }

  /// <summary>
  /// T is passed by native handle. Because this is an override, transforming through a base
  /// reference also reaches this code.
  /// </summary>
  public override void Transform(gp.gp_Trsf2d T) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_Transform(swigCPtr, global::gp.gp_Trsf2d.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so it passes no curve handle and can be called without an instance.
  /// </summary>
  public static int MaxDegree() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_MaxDegree();
    return ret;
  }

  /// <summary>
  /// ToleranceUV goes in by value, and UTolerance is passed by ref for the native side to set.
  /// </summary>
  public void Resolution(double ToleranceUV, ref double UTolerance) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_Resolution(swigCPtr, ToleranceUV, ref UTolerance);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native copy is wrapped as a Geom2d_Geometry that owns it, not as a Geom2d_BSplineCurve, so
  /// B-spline members are not reachable on the returned static type.
  /// </summary>
  public override Geom2d_Geometry Copy() {
    Geom2d_Geometry ret = new Geom2d_Geometry(SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_Copy(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// static new hides the base class's static of the same name, so the string returned depends on
  /// which class the call is written against.
  /// </summary>
  public static new string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_get_type_name();
    return ret;
  }

  /// <summary>
  /// static new hides the base DownCast. The result is wrapped with ownership true, and any queued
  /// native error is thrown before it is returned.
  /// </summary>
  public static new Geom2d_BSplineCurve DownCast(Standard.Standard_Transient T) {
    Geom2d_BSplineCurve ret = new Geom2d_BSplineCurve(SWIG.OCCwrapCSharpPINVOKE.Geom2d_BSplineCurve_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
