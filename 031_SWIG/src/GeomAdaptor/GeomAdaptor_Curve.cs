/*
 * Wraps a native curve adaptor and forwards every query to the native library through the
 * OCCwrapCSharpPINVOKE P/Invoke class, passing the native pointer held in swigCPtr. The base class
 * gets an upcast pointer to the Adaptor3d_Curve part, and this class keeps the original pointer
 * for its own calls. Constructors and Load set the geometry, optionally limited to a parameter
 * range. The evaluators then read points, derivatives and type-specific data from it. Calls that
 * can fail natively are followed by a pending-exception check, which rethrows the stored error as
 * a managed exception.
 */
using System;
using System.Runtime.InteropServices;

namespace GeomAdaptor {
public class GeomAdaptor_Curve : Adaptor3d.Adaptor3d_Curve {
  /// <summary>
  /// Native pointer to the full GeomAdaptor_Curve object; it is distinct from the upcast pointer
  /// the base class holds. Wrapping it in HandleRef with this keeps the wrapper from being
  /// collected while a native call is running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast before it reaches the base, so base-class calls see the Adaptor3d_Curve
  /// subobject while this class's own calls use the original cPtr.
  /// </summary>
  internal GeomAdaptor_Curve(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Curve_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Same as the two-argument form, but passes Parent through to the base constructor.
  /// </summary>
  internal GeomAdaptor_Curve(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Curve_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so callers can pass null and the native side receives a
  /// null pointer.
  /// </summary>
  internal static HandleRef getCPtr(GeomAdaptor_Curve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GeomAdaptor_Curve() {
    Dispose();
  }

  public override void Dispose() {
    // The lock makes concurrent Dispose calls, including one from the finalizer, run one at a
    // time.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the native delete. After the first call the handle
        // is zero, so a repeated Dispose skips the delete entirely.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_GeomAdaptor_Curve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The native object has already been released at this point, so the finalizer need not run
      // again before base.Dispose cleans up the base part.
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public GeomAdaptor_Curve() : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomAdaptor_Curve__SWIG_0(), true) {
    
  }

  /// <summary>
  /// The pending-exception check runs only after the native constructor has returned. A native
  /// error (for example a null C) therefore surfaces as a thrown exception from this constructor.
  /// </summary>
  public GeomAdaptor_Curve(Geom.Geom_Curve C) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomAdaptor_Curve__SWIG_1(Standard.Standard_Transient.getCPtr(C)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// UFirst and ULast are passed unchanged to the native constructor, which restricts the adaptor
  /// to that parameter range of C.
  /// </summary>
  public GeomAdaptor_Curve(Geom.Geom_Curve C, double UFirst, double ULast) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomAdaptor_Curve__SWIG_2(Standard.Standard_Transient.getCPtr(C), UFirst, ULast), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Replaces the curve in the existing native adaptor rather than creating a new wrapper. Any
  /// error is rethrown right after the call.
  /// </summary>
  public void Load(Geom.Geom_Curve C) {
    SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Curve_Load__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(C));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Load(Geom.Geom_Curve C, double UFirst, double ULast) {
    SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Curve_Load__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(C), UFirst, ULast);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper is created with ownership true, so disposing it releases the native
  /// handle it was given.
  /// </summary>
  public Geom.Geom_Curve Curve() {
    return new Geom.Geom_Curve(SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Curve_Curve(swigCPtr), true);
  }

  public override double FirstParameter() {
    return SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Curve_FirstParameter(swigCPtr);
  }

  public override double LastParameter() {
    return SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Curve_LastParameter(swigCPtr);
  }

  public override GeomAbs.GeomAbs_Shape Continuity() {
    // The native side returns a plain int, which is cast back to the managed enum. Continuity and
    // the interval methods share the same integer mapping.
    return (GeomAbs.GeomAbs_Shape)SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Curve_Continuity(swigCPtr);
  }

  public override int NbIntervals(GeomAbs.GeomAbs_Shape S) {
    return SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Curve_NbIntervals(swigCPtr, (int)S);
  }

  /// <summary>
  /// The native call fills T in place through its pointer, using the continuity S converted to int.
  /// </summary>
  public override void Intervals(SWIG.SWIGTYPE_p_TColStd_Array1OfReal T, GeomAbs.GeomAbs_Shape S) {
    SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Curve_Intervals(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(T), (int)S);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is a new owning HCurve. It is a separate native object, so disposing it does not
  /// touch this adaptor.
  /// </summary>
  public override Adaptor3d.Adaptor3d_HCurve Trim(double First, double Last, double Tol) {
    return new Adaptor3d.Adaptor3d_HCurve(SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Curve_Trim(swigCPtr, First, Last, Tol), true);
  }

  public override bool IsClosed() {
    return SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Curve_IsClosed(swigCPtr);
  }

  public override bool IsPeriodic() {
    return SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Curve_IsPeriodic(swigCPtr);
  }

  public override double Period() {
    return SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Curve_Period(swigCPtr);
  }

  /// <summary>
  /// Returns a freshly allocated, owning point. D0 instead writes into a point the caller already
  /// has.
  /// </summary>
  public override gp.gp_Pnt Value(double U) {
    return new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Curve_Value(swigCPtr, U), true);
  }

  /// <summary>
  /// P's native object receives the result; P itself is never reassigned, so the caller keeps the
  /// same managed instance.
  /// </summary>
  public override void D0(double U, ref gp.gp_Pnt P) {
    SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Curve_D0(swigCPtr, U, gp.gp_Pnt.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// D1 through D3 share one pattern. Each output object's native pointer is passed in, the results
  /// are written into it, and errors are rethrown after the call.
  /// </summary>
  public override void D1(double U, ref gp.gp_Pnt P, ref gp.gp_Vec V) {
    SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Curve_D1(swigCPtr, U, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D2(double U, ref gp.gp_Pnt P, ref gp.gp_Vec V1, ref gp.gp_Vec V2) {
    SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Curve_D2(swigCPtr, U, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1), gp.gp_Vec.getCPtr(V2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D3(double U, ref gp.gp_Pnt P, ref gp.gp_Vec V1, ref gp.gp_Vec V2, ref gp.gp_Vec V3) {
    SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Curve_D3(swigCPtr, U, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1), gp.gp_Vec.getCPtr(V2), gp.gp_Vec.getCPtr(V3));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// DN returns the N-th derivative as a new owning vector instead of writing into an argument.
  /// </summary>
  public override gp.gp_Vec DN(double U, int N) {
    return new gp.gp_Vec(SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Curve_DN(swigCPtr, U, N), true);
  }

  public override double Resolution(double R3d) {
    return SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Curve_Resolution(swigCPtr, R3d);
  }

  public override GeomAbs.GeomAbs_CurveType GetCurveType() {
    // The native curve type is returned as an int and cast to the enum. It tells which of Line,
    // Circle, Ellipse, Hyperbola, Parabola, Bezier, BSpline or OffsetCurve applies.
    return (GeomAbs.GeomAbs_CurveType)SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Curve_GetCurveType(swigCPtr);
  }

  public override gp.gp_Lin Line() {
    return new gp.gp_Lin(SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Curve_Line(swigCPtr), true);
  }

  public override gp.gp_Circ Circle() {
    return new gp.gp_Circ(SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Curve_Circle(swigCPtr), true);
  }

  public override gp.gp_Elips Ellipse() {
    return new gp.gp_Elips(SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Curve_Ellipse(swigCPtr), true);
  }

  public override gp.gp_Hypr Hyperbola() {
    return new gp.gp_Hypr(SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Curve_Hyperbola(swigCPtr), true);
  }

  public override gp.gp_Parab Parabola() {
    return new gp.gp_Parab(SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Curve_Parabola(swigCPtr), true);
  }

  public override int Degree() {
    return SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Curve_Degree(swigCPtr);
  }

  public override bool IsRational() {
    return SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Curve_IsRational(swigCPtr);
  }

  public override int NbPoles() {
    return SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Curve_NbPoles(swigCPtr);
  }

  public override int NbKnots() {
    return SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Curve_NbKnots(swigCPtr);
  }

  /// <summary>
  /// Bezier, BSpline and OffsetCurve wrap the returned native handle with ownership true.
  /// </summary>
  public override Geom.Geom_BezierCurve Bezier() {
    return new Geom.Geom_BezierCurve(SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Curve_Bezier(swigCPtr), true);
  }

  public override Geom.Geom_BSplineCurve BSpline() {
    return new Geom.Geom_BSplineCurve(SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Curve_BSpline(swigCPtr), true);
  }

  public override Geom.Geom_OffsetCurve OffsetCurve() {
    return new Geom.Geom_OffsetCurve(SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Curve_OffsetCurve(swigCPtr), true);
  }
}
}
