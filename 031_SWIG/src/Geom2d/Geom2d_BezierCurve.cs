/*
 * Wraps a native Bezier curve object held through swigCPtr and forwards every member to a matching
 * function in SWIG.OCCwrapCSharpPINVOKE. A constructor obtains a native pointer and passes it,
 * with ownership, down the base-class chain. Dispose releases that pointer once and then continues
 * up the chain. Calls that marshal wrapper objects or arrays check SWIGPendingException afterwards
 * and rethrow what the native side recorded. Returned points, vectors and copies are wrapped as
 * owned, while arrays from Poles() and Weights() are wrapped as not owned, so disposing them never
 * deletes native memory.
 */
using global::System;
using global::System.Runtime.InteropServices;

namespace Geom2d {
public class Geom2d_BezierCurve : Geom2d.Geom2d_BoundedCurve {
  /// <summary>
  /// Used by the public constructors and DownCast; cMemoryOwn decides whether Dispose deletes the
  /// native object.
  /// </summary>
  internal Geom2d_BezierCurve(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// The lock, plus clearing the ownership flag before the delete call, means repeated or
  /// concurrent Dispose calls on one object delete the native curve at most once. The handle is
  /// then zeroed, so later member calls pass a zero pointer instead of a freed one.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Geom2d_BezierCurve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a native curve from the pole array and takes ownership of it; a native error surfaces
  /// here as the rethrown pending exception.
  /// </summary>
  public Geom2d_BezierCurve(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d CurvePoles) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_BezierCurve__SWIG_0(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(CurvePoles)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the pole-only constructor, with a weight array passed alongside the poles.
  /// </summary>
  public Geom2d_BezierCurve(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d CurvePoles, SWIG.SWIGTYPE_p_TColStd_Array1OfReal PoleWeights) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_BezierCurve__SWIG_1(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(CurvePoles), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(PoleWeights)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Increase(int Degree) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_Increase(swigCPtr, Degree);
  }

  /// <summary>
  /// Overloads with a Weight argument call the __SWIG_0 entry point and those without call
  /// __SWIG_1; both check for a pending exception afterwards.
  /// </summary>
  public void InsertPoleAfter(int Index, gp.gp_Pnt2d P, double Weight) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_InsertPoleAfter__SWIG_0(swigCPtr, Index, gp.gp_Pnt2d.getCPtr(P), Weight);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertPoleAfter(int Index, gp.gp_Pnt2d P) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_InsertPoleAfter__SWIG_1(swigCPtr, Index, gp.gp_Pnt2d.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertPoleBefore(int Index, gp.gp_Pnt2d P, double Weight) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_InsertPoleBefore__SWIG_0(swigCPtr, Index, gp.gp_Pnt2d.getCPtr(P), Weight);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertPoleBefore(int Index, gp.gp_Pnt2d P) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_InsertPoleBefore__SWIG_1(swigCPtr, Index, gp.gp_Pnt2d.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemovePole(int Index) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_RemovePole(swigCPtr, Index);
  }

  public override void Reverse() {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_Reverse(swigCPtr);
  }

  public override double ReversedParameter(double U) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_ReversedParameter(swigCPtr, U);
    return ret;
  }

  public void Segment(double U1, double U2) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_Segment(swigCPtr, U1, U2);
  }

  public void SetPole(int Index, gp.gp_Pnt2d P) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_SetPole__SWIG_0(swigCPtr, Index, gp.gp_Pnt2d.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPole(int Index, gp.gp_Pnt2d P, double Weight) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_SetPole__SWIG_1(swigCPtr, Index, gp.gp_Pnt2d.getCPtr(P), Weight);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetWeight(int Index, double Weight) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_SetWeight(swigCPtr, Index, Weight);
  }

  public override bool IsClosed() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_IsClosed(swigCPtr);
    return ret;
  }

  public override bool IsCN(int N) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_IsCN(swigCPtr, N);
    return ret;
  }

  public override bool IsPeriodic() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_IsPeriodic(swigCPtr);
    return ret;
  }

  public bool IsRational() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_IsRational(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native integer is cast to GeomAbs_Shape without a range check, so a value outside the
  /// enum's members passes through unnamed.
  /// </summary>
  public override GeomAbs.GeomAbs_Shape Continuity() {
    GeomAbs.GeomAbs_Shape ret = (GeomAbs.GeomAbs_Shape)SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_Continuity(swigCPtr);
    return ret;
  }

  public int Degree() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_Degree(swigCPtr);
    return ret;
  }

  /// <summary>
  /// P is passed by ref but never reassigned; only its native pointer is handed over, so any result
  /// can only arrive in the object P already refers to.
  /// </summary>
  public override void D0(double U, ref gp.gp_Pnt2d P) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_D0(swigCPtr, U, gp.gp_Pnt2d.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// As in D0, the ref arguments are not reassigned and reach native code only as pointers.
  /// </summary>
  public override void D1(double U, ref gp.gp_Pnt2d P, ref gp.gp_Vec2d V1) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_D1(swigCPtr, U, gp.gp_Pnt2d.getCPtr(P), gp.gp_Vec2d.getCPtr(V1));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D2(double U, ref gp.gp_Pnt2d P, ref gp.gp_Vec2d V1, ref gp.gp_Vec2d V2) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_D2(swigCPtr, U, gp.gp_Pnt2d.getCPtr(P), gp.gp_Vec2d.getCPtr(V1), gp.gp_Vec2d.getCPtr(V2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D3(double U, ref gp.gp_Pnt2d P, ref gp.gp_Vec2d V1, ref gp.gp_Vec2d V2, ref gp.gp_Vec2d V3) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_D3(swigCPtr, U, gp.gp_Pnt2d.getCPtr(P), gp.gp_Vec2d.getCPtr(V1), gp.gp_Vec2d.getCPtr(V2), gp.gp_Vec2d.getCPtr(V3));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike D0 to D3, the derivative of order N comes back as a new owned gp_Vec2d instead of being
  /// written into a caller object.
  /// </summary>
  public override gp.gp_Vec2d DN(double U, int N) {
    gp.gp_Vec2d ret = new gp.gp_Vec2d(SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_DN(swigCPtr, U, N), true);
    return ret;
  }

  public override gp.gp_Pnt2d EndPoint() {
    gp.gp_Pnt2d ret = new gp.gp_Pnt2d(SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_EndPoint(swigCPtr), true);
    return ret;
  }

  public override double FirstParameter() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_FirstParameter(swigCPtr);
    return ret;
  }

  public override double LastParameter() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_LastParameter(swigCPtr);
    return ret;
  }

  public int NbPoles() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_NbPoles(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each call wraps the native result in a new gp_Pnt2d that owns its memory, so the caller can
  /// dispose it independently of the curve.
  /// </summary>
  public gp.gp_Pnt2d Pole(int Index) {
    gp.gp_Pnt2d ret = new gp.gp_Pnt2d(SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_Pole(swigCPtr, Index), true);
    return ret;
  }

  /// <summary>
  /// Fills the caller's array through its native pointer; the parameterless overload instead
  /// returns a non-owning wrapper.
  /// </summary>
  public void Poles(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d P) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_Poles__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d Poles() {
    // Wrapped with ownership false, so disposing the result leaves the native array alone; the
    // pointer is not tested for zero, unlike Weights().
    SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d ret = new SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d(SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_Poles__SWIG_1(swigCPtr), false);
    return ret;
  }

  public override gp.gp_Pnt2d StartPoint() {
    gp.gp_Pnt2d ret = new gp.gp_Pnt2d(SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_StartPoint(swigCPtr), true);
    return ret;
  }

  public double Weight(int Index) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_Weight(swigCPtr, Index);
    return ret;
  }

  public void Weights(SWIG.SWIGTYPE_p_TColStd_Array1OfReal W) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_Weights__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(W));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIG.SWIGTYPE_p_TColStd_Array1OfReal Weights() {
    // A zero native pointer is mapped to null; any other pointer is wrapped without ownership.
    IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_Weights__SWIG_1(swigCPtr);
    SWIG.SWIGTYPE_p_TColStd_Array1OfReal ret = (cPtr == IntPtr.Zero) ? null : new SWIG.SWIGTYPE_p_TColStd_Array1OfReal(cPtr, false);
    return ret;
  }

  public override void Transform(gp.gp_Trsf2d T) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_Transform(swigCPtr, gp.gp_Trsf2d.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static: needs no curve instance and passes no swigCPtr.
  /// </summary>
  public static int MaxDegree() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_MaxDegree();
    return ret;
  }

  /// <summary>
  /// UTolerance is passed by ref straight to the P/Invoke call, so the native side can write its
  /// result into the caller's variable.
  /// </summary>
  public void Resolution(double ToleranceUV, ref double UTolerance) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_Resolution(swigCPtr, ToleranceUV, ref UTolerance);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy is wrapped as a Geom2d_Geometry that owns the new native object, not as a
  /// Geom2d_BezierCurve.
  /// </summary>
  public override Geom2d.Geom2d_Geometry Copy() {
    Geom2d.Geom2d_Geometry ret = new Geom2d.Geom2d_Geometry(SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_Copy(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Hides the base class's static of the same name with new, so the result depends on the static
  /// type named at the call site.
  /// </summary>
  public static new string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_get_type_name();
    return ret;
  }

  /// <summary>
  /// The native result is wrapped with ownership before the pending-exception check and is not
  /// tested for zero, so this always yields a wrapper object rather than null.
  /// </summary>
  public static new Geom2d.Geom2d_BezierCurve DownCast(Standard.Standard_Transient T) {
    Geom2d.Geom2d_BezierCurve ret = new Geom2d.Geom2d_BezierCurve(SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
