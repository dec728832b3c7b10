/*
 * Exposes a native composite curve built from a wire to managed code as an Adaptor3d_Curve. Each
 * query, such as parameter range, continuity intervals, point and derivative evaluation, or curve
 * type and its geometry, is one OCCwrapCSharpPINVOKE call on the stored native pointer. A wire is
 * given either to a constructor or later to Initialize. Results come back either as new owning
 * wrappers or by being written into objects the caller supplies, which are passed by pointer.
 * Calls that take object arguments then check for a pending native exception and rethrow it in
 * managed code.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
using TopoDS;
using gp;
using Geom;
using GeomAbs;
using Adaptor3d;

namespace BRepAdaptor {

/// <summary>
/// Keeps its own pointer to the derived native object, while the base class receives the upcast
/// pointer, so each level holds the pointer type it expects for the same instance.
/// </summary>
public class BRepAdaptor_CompCurve : Adaptor3d_Curve {
  /// <summary>
  /// Native pointer for this level. Dispose resets it to IntPtr.Zero, after which native calls made
  /// through this wrapper receive a zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object. With false, this wrapper only
  /// refers to an object that something else frees.
  /// </summary>
  internal BRepAdaptor_CompCurve(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.BRepAdaptor_CompCurve_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Same as the two-argument form, but also passes Parent on to the base constructor.
  /// </summary>
  internal BRepAdaptor_CompCurve(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.BRepAdaptor_CompCurve_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers hand this object to native calls. A null argument becomes a zero handle
  /// instead of throwing NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(BRepAdaptor_CompCurve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// If the object is collected without an explicit Dispose, the finalizer still runs Dispose, so
  /// an owned native object is released.
  /// </summary>
  ~BRepAdaptor_CompCurve() {
    Dispose();
  }

  /// <summary>
  /// Runs under a lock and is idempotent. The first call deletes an owned native object and zeroes
  /// the handle, so any later call, including the finalizer, skips the delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The ownership flag is cleared before the delete, so this wrapper can never delete the
          // same native object twice.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_BRepAdaptor_CompCurve(swigCPtr);
        }
        // The handle is zeroed even when the object is not owned, so a borrowed pointer is dropped
        // without being freed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }

      // Finalization is suppressed once cleanup has run, and base.Dispose then releases the base
      // level.
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public BRepAdaptor_CompCurve() : this(OCCwrapCSharpPINVOKE.new_BRepAdaptor_CompCurve__SWIG_0(), true) {
  }

  /// <summary>
  /// Each wire constructor passes true, taking ownership of the new native object. It rethrows any
  /// pending native exception raised while building it.
  /// </summary>
  public BRepAdaptor_CompCurve(TopoDS_Wire W, bool KnotByCurvilinearAbcissa) : this(OCCwrapCSharpPINVOKE.new_BRepAdaptor_CompCurve__SWIG_1(TopoDS_Wire.getCPtr(W), KnotByCurvilinearAbcissa), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepAdaptor_CompCurve(TopoDS_Wire W) : this(OCCwrapCSharpPINVOKE.new_BRepAdaptor_CompCurve__SWIG_2(TopoDS_Wire.getCPtr(W)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// First, Last and Tol are forwarded unchanged together with the wire and the knot flag.
  /// </summary>
  public BRepAdaptor_CompCurve(TopoDS_Wire W, bool KnotByCurvilinearAbcissa, double First, double Last, double Tol) : this(OCCwrapCSharpPINVOKE.new_BRepAdaptor_CompCurve__SWIG_3(TopoDS_Wire.getCPtr(W), KnotByCurvilinearAbcissa, First, Last, Tol), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Points an existing instance at another wire without creating a new wrapper. The next overload
  /// adds First, Last and Tol, as the matching constructor does.
  /// </summary>
  public void Initialize(TopoDS_Wire W, bool KnotByCurvilinearAbcissa) {
    OCCwrapCSharpPINVOKE.BRepAdaptor_CompCurve_Initialize__SWIG_0(swigCPtr, TopoDS_Wire.getCPtr(W), KnotByCurvilinearAbcissa);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(TopoDS_Wire W, bool KnotByCurvilinearAbcissa, double First, double Last, double Tol) {
    OCCwrapCSharpPINVOKE.BRepAdaptor_CompCurve_Initialize__SWIG_1(swigCPtr, TopoDS_Wire.getCPtr(W), KnotByCurvilinearAbcissa, First, Last, Tol);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPeriodic(bool Periodic) {
    OCCwrapCSharpPINVOKE.BRepAdaptor_CompCurve_SetPeriodic(swigCPtr, Periodic);
  }

  /// <summary>
  /// Every call wraps the returned pointer in a new owning TopoDS_Wire, so each result has its own
  /// lifetime and Dispose.
  /// </summary>
  public TopoDS_Wire Wire() {
    TopoDS_Wire ret = new TopoDS_Wire(OCCwrapCSharpPINVOKE.BRepAdaptor_CompCurve_Wire(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// E is passed by pointer and written in place, so the ref is never reassigned and the caller
  /// must supply an instance. UonE receives a parameter value through a true ref.
  /// </summary>
  public void Edge(double U, ref TopoDS_Edge E, ref double UonE) {
    OCCwrapCSharpPINVOKE.BRepAdaptor_CompCurve_Edge(swigCPtr, U, TopoDS_Edge.getCPtr(E), ref UonE);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override double FirstParameter() {
    double ret = OCCwrapCSharpPINVOKE.BRepAdaptor_CompCurve_FirstParameter(swigCPtr);
    return ret;
  }

  public override double LastParameter() {
    double ret = OCCwrapCSharpPINVOKE.BRepAdaptor_CompCurve_LastParameter(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native integer is cast straight to GeomAbs_Shape, so the managed enum values must stay
  /// aligned with the native ones. The same holds for the S argument cast to int in NbIntervals and
  /// Intervals.
  /// </summary>
  public override GeomAbs_Shape Continuity() {
    GeomAbs_Shape ret = (GeomAbs_Shape)OCCwrapCSharpPINVOKE.BRepAdaptor_CompCurve_Continuity(swigCPtr);
    return ret;
  }

  public override int NbIntervals(GeomAbs_Shape S) {
    int ret = OCCwrapCSharpPINVOKE.BRepAdaptor_CompCurve_NbIntervals(swigCPtr, (int)S);
    return ret;
  }

  /// <summary>
  /// Fills the caller-supplied array T in place for continuity S. NbIntervals with the same S gives
  /// the count used to size it.
  /// </summary>
  public override void Intervals(SWIGTYPE_p_TColStd_Array1OfReal T, GeomAbs_Shape S) {
    OCCwrapCSharpPINVOKE.BRepAdaptor_CompCurve_Intervals(swigCPtr, SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(T), (int)S);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning Adaptor3d_HCurve. Unlike the calls that take object arguments, it makes
  /// no pending-exception check.
  /// </summary>
  public override Adaptor3d_HCurve Trim(double First, double Last, double Tol) {
    Adaptor3d_HCurve ret = new Adaptor3d_HCurve(OCCwrapCSharpPINVOKE.BRepAdaptor_CompCurve_Trim(swigCPtr, First, Last, Tol), true);
    return ret;
  }

  public override bool IsClosed() {
    bool ret = OCCwrapCSharpPINVOKE.BRepAdaptor_CompCurve_IsClosed(swigCPtr);
    return ret;
  }

  public override bool IsPeriodic() {
    bool ret = OCCwrapCSharpPINVOKE.BRepAdaptor_CompCurve_IsPeriodic(swigCPtr);
    return ret;
  }

  public override double Period() {
    double ret = OCCwrapCSharpPINVOKE.BRepAdaptor_CompCurve_Period(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Value allocates a new point wrapper on every call, whereas D0 writes into the caller's P and
  /// creates no wrapper.
  /// </summary>
  public override gp_Pnt Value(double U) {
    gp_Pnt ret = new gp_Pnt(OCCwrapCSharpPINVOKE.BRepAdaptor_CompCurve_Value(swigCPtr, U), true);
    return ret;
  }

  public override void D0(double U, ref gp_Pnt P) {
    OCCwrapCSharpPINVOKE.BRepAdaptor_CompCurve_D0(swigCPtr, U, gp_Pnt.getCPtr(P));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// D1 to D3 write the point and derivative vectors into the passed objects through their
  /// pointers. The refs themselves are left unchanged.
  /// </summary>
  public override void D1(double U, ref gp_Pnt P, ref gp_Vec V) {
    OCCwrapCSharpPINVOKE.BRepAdaptor_CompCurve_D1(swigCPtr, U, gp_Pnt.getCPtr(P), gp_Vec.getCPtr(V));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D2(double U, ref gp_Pnt P, ref gp_Vec V1, ref gp_Vec V2) {
    OCCwrapCSharpPINVOKE.BRepAdaptor_CompCurve_D2(swigCPtr, U, gp_Pnt.getCPtr(P), gp_Vec.getCPtr(V1), gp_Vec.getCPtr(V2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D3(double U, ref gp_Pnt P, ref gp_Vec V1, ref gp_Vec V2, ref gp_Vec V3) {
    OCCwrapCSharpPINVOKE.BRepAdaptor_CompCurve_D3(swigCPtr, U, gp_Pnt.getCPtr(P), gp_Vec.getCPtr(V1), gp_Vec.getCPtr(V2), gp_Vec.getCPtr(V3));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the N-th derivative at U as a new owning vector.
  /// </summary>
  public override gp_Vec DN(double U, int N) {
    gp_Vec ret = new gp_Vec(OCCwrapCSharpPINVOKE.BRepAdaptor_CompCurve_DN(swigCPtr, U, N), true);
    return ret;
  }

  public override double Resolution(double R3d) {
    double ret = OCCwrapCSharpPINVOKE.BRepAdaptor_CompCurve_Resolution(swigCPtr, R3d);
    return ret;
  }

  /// <summary>
  /// Cast directly to GeomAbs_CurveType, with the same need for matching enum values. Line through
  /// BSpline each return a new owning wrapper.
  /// </summary>
  public override GeomAbs_CurveType GetCurveType() {
    GeomAbs_CurveType ret = (GeomAbs_CurveType)OCCwrapCSharpPINVOKE.BRepAdaptor_CompCurve_GetCurveType(swigCPtr);
    return ret;
  }

  public override gp_Lin Line() {
    gp_Lin ret = new gp_Lin(OCCwrapCSharpPINVOKE.BRepAdaptor_CompCurve_Line(swigCPtr), true);
    return ret;
  }

  public override gp_Circ Circle() {
    gp_Circ ret = new gp_Circ(OCCwrapCSharpPINVOKE.BRepAdaptor_CompCurve_Circle(swigCPtr), true);
    return ret;
  }

  public override gp_Elips Ellipse() {
    gp_Elips ret = new gp_Elips(OCCwrapCSharpPINVOKE.BRepAdaptor_CompCurve_Ellipse(swigCPtr), true);
    return ret;
  }

  public override gp_Hypr Hyperbola() {
    gp_Hypr ret = new gp_Hypr(OCCwrapCSharpPINVOKE.BRepAdaptor_CompCurve_Hyperbola(swigCPtr), true);
    return ret;
  }

  public override gp_Parab Parabola() {
    gp_Parab ret = new gp_Parab(OCCwrapCSharpPINVOKE.BRepAdaptor_CompCurve_Parabola(swigCPtr), true);
    return ret;
  }

  public override int Degree() {
    int ret = OCCwrapCSharpPINVOKE.BRepAdaptor_CompCurve_Degree(swigCPtr);
    return ret;
  }

  public override bool IsRational() {
    bool ret = OCCwrapCSharpPINVOKE.BRepAdaptor_CompCurve_IsRational(swigCPtr);
    return ret;
  }

  public override int NbPoles() {
    int ret = OCCwrapCSharpPINVOKE.BRepAdaptor_CompCurve_NbPoles(swigCPtr);
    return ret;
  }

  public override int NbKnots() {
    int ret = OCCwrapCSharpPINVOKE.BRepAdaptor_CompCurve_NbKnots(swigCPtr);
    return ret;
  }

  public override Geom_BezierCurve Bezier() {
    Geom_BezierCurve ret = new Geom_BezierCurve(OCCwrapCSharpPINVOKE.BRepAdaptor_CompCurve_Bezier(swigCPtr), true);
    return ret;
  }

  public override Geom_BSplineCurve BSpline() {
    Geom_BSplineCurve ret = new Geom_BSplineCurve(OCCwrapCSharpPINVOKE.BRepAdaptor_CompCurve_BSpline(swigCPtr), true);
    return ret;
  }
}

}
