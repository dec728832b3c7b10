/*
 * Wraps a native 3D curve adaptor behind a pointer and forwards each query to a P/Invoke entry
 * point. The fields hold the pointer, the ownership flag that decides whether Dispose deletes the
 * native object, and a parent kept for borrowed pointers. Native objects come back in new wrappers
 * that own them. Numbers, flags and enums pass straight through, enums as their int values.
 * Intervals and D0 to D3 rethrow any exception the native side left pending.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
using BRepAdaptor;
using ChFiDS;
namespace Adaptor3d {
// generated from callers
public class Adaptor3d_Curve : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable until each native call that gets the pointer returns.
  /// </summary>
  protected HandleRef swigCPtr;
  /// <summary>
  /// Owner flag; Dispose clears it before deleting, so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;
  internal Adaptor3d_Curve(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// The parent is stored only when the pointer is borrowed, keeping its owner reachable.
  /// </summary>
  internal Adaptor3d_Curve(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  /// <summary>
  /// Null maps to a zero pointer.
  /// </summary>
  internal static HandleRef getCPtr(Adaptor3d_Curve obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  /// <summary>
  /// Only runs when Dispose was never called.
  /// </summary>
  ~Adaptor3d_Curve() { Dispose(); }
  public virtual void Dispose() {
    // Locked so concurrent Dispose calls can't both delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_Adaptor3d_Curve(swigCPtr); }
        // After this, Dispose does nothing more and queries send a zero pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// Uses the __SWIG_0 entry point, the first of SWIG's overloads of this name.
  /// </summary>
  public virtual double FirstParameter() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_FirstParameter__SWIG_0(swigCPtr);
    return ret;
  }
  public virtual double LastParameter() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_LastParameter__SWIG_0(swigCPtr);
    return ret;
  }
  public virtual GeomAbs.GeomAbs_Shape Continuity() {
    GeomAbs.GeomAbs_Shape ret = (GeomAbs.GeomAbs_Shape)SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_Continuity(swigCPtr);
    return ret;
  }
  /// <summary>
  /// Counts intervals of continuity at least S; S crosses as an int, so both enum numberings must
  /// agree.
  /// </summary>
  public virtual int NbIntervals(GeomAbs.GeomAbs_Shape S) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_NbIntervals(swigCPtr, (int)S);
    return ret;
  }
  /// <summary>
  /// Fills the native array T with interval bounds; size it from NbIntervals(S).
  /// </summary>
  public virtual void Intervals(SWIG.SWIGTYPE_p_TColStd_Array1OfReal T, GeomAbs.GeomAbs_Shape S) {
    SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_Intervals(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(T), (int)S);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Returns a new owning wrapper over a handle to the part from First to Last.
  /// </summary>
  public virtual Adaptor3d.Adaptor3d_HCurve Trim(double First, double Last, double Tol) {
    global::Adaptor3d.Adaptor3d_HCurve ret = new global::Adaptor3d.Adaptor3d_HCurve(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_Trim(swigCPtr, First, Last, Tol), true);
    return ret;
  }
  /// <summary>
  /// Converts a 3D distance R3d into a parameter step on this curve.
  /// </summary>
  public virtual double Resolution(double R3d) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_Resolution(swigCPtr, R3d);
    return ret;
  }
  public virtual GeomAbs.GeomAbs_CurveType GetCurveType() {
    GeomAbs.GeomAbs_CurveType ret = (GeomAbs.GeomAbs_CurveType)SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_GetCurveType(swigCPtr);
    return ret;
  }
  public virtual bool IsPeriodic() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_IsPeriodic(swigCPtr);
    return ret;
  }
  public virtual double Period() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_Period(swigCPtr);
    return ret;
  }
  /// <summary>
  /// AbsC is the curve parameter; the point comes back as a new owning wrapper.
  /// </summary>
  public virtual gp.gp_Pnt Value(double AbsC) {
    gp.gp_Pnt ret = new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_Value(swigCPtr, AbsC), true);
    return ret;
  }
  /// <summary>
  /// P must wrap an existing native point: the native side writes into it through its pointer, and
  /// the ref isn't reassigned.
  /// </summary>
  public virtual void D0(double AbsC, ref gp.gp_Pnt P) {
    SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_D0(swigCPtr, AbsC, gp.gp_Pnt.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Same pattern for the first derivative V1 alongside P.
  /// </summary>
  public virtual void D1(double AbsC, ref gp.gp_Pnt P, ref gp.gp_Vec V1) {
    SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_D1(swigCPtr, AbsC, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  public virtual void D2(double AbsC, ref gp.gp_Pnt P, ref gp.gp_Vec V1, ref gp.gp_Vec V2) {
    SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_D2(swigCPtr, AbsC, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1), gp.gp_Vec.getCPtr(V2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  public virtual void D3(double AbsC, ref gp.gp_Pnt P, ref gp.gp_Vec V1, ref gp.gp_Vec V2, ref gp.gp_Vec V3) {
    SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_D3(swigCPtr, AbsC, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1), gp.gp_Vec.getCPtr(V2), gp.gp_Vec.getCPtr(V3));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Line through Parabola return the primitive for the matching GetCurveType value, each in a new
  /// owning wrapper.
  /// </summary>
  public virtual gp.gp_Lin Line() {
    gp.gp_Lin ret = new gp.gp_Lin(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_Line(swigCPtr), true);
    return ret;
  }
  public virtual gp.gp_Circ Circle() {
    gp.gp_Circ ret = new gp.gp_Circ(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_Circle(swigCPtr), true);
    return ret;
  }
  public virtual gp.gp_Elips Ellipse() {
    gp.gp_Elips ret = new gp.gp_Elips(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_Ellipse(swigCPtr), true);
    return ret;
  }
  public virtual gp.gp_Hypr Hyperbola() {
    gp.gp_Hypr ret = new gp.gp_Hypr(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_Hyperbola(swigCPtr), true);
    return ret;
  }
  public virtual gp.gp_Parab Parabola() {
    gp.gp_Parab ret = new gp.gp_Parab(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_Parabola(swigCPtr), true);
    return ret;
  }
  /// <summary>
  /// Bezier and BSpline wrap the native curve handle for the caller to own.
  /// </summary>
  public virtual Geom.Geom_BezierCurve Bezier() {
    global::Geom.Geom_BezierCurve ret = new global::Geom.Geom_BezierCurve(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_Bezier(swigCPtr), true);
    return ret;
  }
  public virtual Geom.Geom_BSplineCurve BSpline() {
    global::Geom.Geom_BSplineCurve ret = new global::Geom.Geom_BSplineCurve(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_BSpline(swigCPtr), true);
    return ret;
  }
  public virtual bool IsClosed() {
    return SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_IsClosed(swigCPtr);
  }
  /// <summary>
  /// Returns the N-th derivative vector at parameter U as a new owning wrapper.
  /// </summary>
  public virtual gp.gp_Vec DN(double U, int N) {
    return new gp.gp_Vec(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_DN(swigCPtr, U, N), true);
  }
  public virtual int Degree() {
    return SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_Degree(swigCPtr);
  }
  public virtual bool IsRational() {
    return SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_IsRational(swigCPtr);
  }
  public virtual int NbPoles() {
    return SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_NbPoles(swigCPtr);
  }
  public virtual int NbKnots() {
    return SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_NbKnots(swigCPtr);
  }
  /// <summary>
  /// For offset curves, wraps the native offset curve as owned by the caller.
  /// </summary>
  public virtual Geom.Geom_OffsetCurve OffsetCurve() {
    Geom.Geom_OffsetCurve ret = new Geom.Geom_OffsetCurve(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_OffsetCurve(swigCPtr), true);
    return ret;
  }
}
}
