/*
 * Wraps a native 2D curve adaptor behind a pointer and forwards each query to a P/Invoke entry
 * point. The fields hold the pointer, whether this wrapper owns it, and a parent that keeps a
 * borrowed pointer's owner reachable. Results that are native objects come back in new wrappers
 * that own them, so callers should dispose them. Enum results and arguments cross as int casts.
 * Intervals and D0 to D3 rethrow any exception the native side left pending.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
using Geom2dAdaptor;
namespace Adaptor2d {
// generated from callers
public class Adaptor2d_Curve2d : IDisposable {
  /// <summary>
  /// Pointer to the native adaptor; HandleRef keeps this wrapper reachable while a native call uses
  /// it.
  /// </summary>
  protected HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object; it is cleared before the delete, so the
  /// delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for borrowed pointers, so the owner isn't collected while this wrapper is in use.
  /// </summary>
  protected object swigParent;
  internal Adaptor2d_Curve2d(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  internal Adaptor2d_Curve2d(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  /// <summary>
  /// A null wrapper becomes a zero pointer for the native call.
  /// </summary>
  internal static HandleRef getCPtr(Adaptor2d_Curve2d obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  /// <summary>
  /// Runs only if Dispose wasn't called, since Dispose suppresses finalization.
  /// </summary>
  ~Adaptor2d_Curve2d() { Dispose(); }
  public virtual void Dispose() {
    // The lock keeps concurrent Dispose calls from deleting twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_Adaptor2d_Curve2d(swigCPtr); }
        // Zeroing the handle makes later Dispose calls do nothing; later queries pass a zero
        // pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  public virtual double FirstParameter() {
      double ret = OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_FirstParameter(swigCPtr);
      return ret;
    }
  public virtual double LastParameter() {
      double ret = OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_LastParameter(swigCPtr);
      return ret;
    }
  public virtual GeomAbs.GeomAbs_Shape Continuity() {
      GeomAbs.GeomAbs_Shape ret = (GeomAbs.GeomAbs_Shape)OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_Continuity(swigCPtr);
      return ret;
    }
  /// <summary>
  /// Counts intervals of at least continuity S; the enum crosses as its int value, so both
  /// numberings must match.
  /// </summary>
  public virtual int NbIntervals(GeomAbs.GeomAbs_Shape S) {
      int ret = OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_NbIntervals(swigCPtr, (int)S);
      return ret;
    }
  /// <summary>
  /// Fills the native array T with interval bounds for S; size it from NbIntervals(S).
  /// </summary>
  public virtual void Intervals(SWIGTYPE_p_TColStd_Array1OfReal T, GeomAbs.GeomAbs_Shape S) {
      OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_Intervals(swigCPtr, SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(T), (int)S);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
  /// <summary>
  /// Returns a new owning wrapper over a handle to the curve trimmed between First and Last.
  /// </summary>
  public virtual Adaptor2d.Adaptor2d_HCurve2d Trim(double First, double Last, double Tol) {
      Adaptor2d.Adaptor2d_HCurve2d ret = new Adaptor2d.Adaptor2d_HCurve2d(OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_Trim(swigCPtr, First, Last, Tol), true);
      return ret;
    }
  public virtual bool IsClosed() {
      bool ret = OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_IsClosed(swigCPtr);
      return ret;
    }
  public virtual bool IsPeriodic() {
      bool ret = OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_IsPeriodic(swigCPtr);
      return ret;
    }
  public virtual double Period() {
      double ret = OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_Period(swigCPtr);
      return ret;
    }
  /// <summary>
  /// Returns a new owning point; D0 writes into a point the caller supplies instead.
  /// </summary>
  public virtual gp.gp_Pnt2d Value(double U) {
      gp.gp_Pnt2d ret = new gp.gp_Pnt2d(OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_Value(swigCPtr, U), true);
      return ret;
    }
  /// <summary>
  /// P must already wrap a native point: only its pointer goes across, the native side writes into
  /// it, and the ref is never reassigned.
  /// </summary>
  public virtual void D0(double U, ref gp.gp_Pnt2d P) {
      OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_D0(swigCPtr, U, gp.gp_Pnt2d.getCPtr(P));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
  public virtual void D1(double U, ref gp.gp_Pnt2d P, ref gp.gp_Vec2d V) {
      OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_D1(swigCPtr, U, gp.gp_Pnt2d.getCPtr(P), gp.gp_Vec2d.getCPtr(V));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
  public virtual void D2(double U, ref gp.gp_Pnt2d P, ref gp.gp_Vec2d V1, ref gp.gp_Vec2d V2) {
      OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_D2(swigCPtr, U, gp.gp_Pnt2d.getCPtr(P), gp.gp_Vec2d.getCPtr(V1), gp.gp_Vec2d.getCPtr(V2));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
  public virtual void D3(double U, ref gp.gp_Pnt2d P, ref gp.gp_Vec2d V1, ref gp.gp_Vec2d V2, ref gp.gp_Vec2d V3) {
      OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_D3(swigCPtr, U, gp.gp_Pnt2d.getCPtr(P), gp.gp_Vec2d.getCPtr(V1), gp.gp_Vec2d.getCPtr(V2), gp.gp_Vec2d.getCPtr(V3));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
  /// <summary>
  /// Returns the N-th derivative at U as a new owning vector.
  /// </summary>
  public virtual gp.gp_Vec2d DN(double U, int N) {
      gp.gp_Vec2d ret = new gp.gp_Vec2d(OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_DN(swigCPtr, U, N), true);
      return ret;
    }
  /// <summary>
  /// Turns a distance Ruv in the plane into a parameter step on this curve.
  /// </summary>
  public virtual double Resolution(double Ruv) {
      double ret = OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_Resolution(swigCPtr, Ruv);
      return ret;
    }
  public virtual GeomAbs.GeomAbs_CurveType GetCurveType() {
      GeomAbs.GeomAbs_CurveType ret = (GeomAbs.GeomAbs_CurveType)OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_GetCurveType(swigCPtr);
      return ret;
    }
  /// <summary>
  /// Line through Parabola give the underlying primitive; choose one by GetCurveType, and each
  /// result is wrapped as owned by the caller.
  /// </summary>
  public virtual gp.gp_Lin2d Line() {
      gp.gp_Lin2d ret = new gp.gp_Lin2d(OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_Line(swigCPtr), true);
      return ret;
    }
  public virtual gp.gp_Circ2d Circle() {
      gp.gp_Circ2d ret = new gp.gp_Circ2d(OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_Circle(swigCPtr), true);
      return ret;
    }
  public virtual gp.gp_Elips2d Ellipse() {
      gp.gp_Elips2d ret = new gp.gp_Elips2d(OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_Ellipse(swigCPtr), true);
      return ret;
    }
  public virtual gp.gp_Hypr2d Hyperbola() {
      gp.gp_Hypr2d ret = new gp.gp_Hypr2d(OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_Hyperbola(swigCPtr), true);
      return ret;
    }
  public virtual gp.gp_Parab2d Parabola() {
      gp.gp_Parab2d ret = new gp.gp_Parab2d(OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_Parabola(swigCPtr), true);
      return ret;
    }
  public virtual int Degree() {
      int ret = OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_Degree(swigCPtr);
      return ret;
    }
  public virtual bool IsRational() {
      bool ret = OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_IsRational(swigCPtr);
      return ret;
    }
  public virtual int NbPoles() {
      int ret = OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_NbPoles(swigCPtr);
      return ret;
    }
  public virtual int NbKnots() {
      int ret = OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_NbKnots(swigCPtr);
      return ret;
    }
  public virtual int NbSamples() {
      int ret = OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_NbSamples(swigCPtr);
      return ret;
    }
  /// <summary>
  /// Bezier and BSpline return new owning wrappers over the native curves; choose them by
  /// GetCurveType.
  /// </summary>
  public virtual Geom2d.Geom2d_BezierCurve Bezier() {
      Geom2d.Geom2d_BezierCurve ret = new Geom2d.Geom2d_BezierCurve(OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_Bezier(swigCPtr), true);
      return ret;
    }
  public virtual Geom2d.Geom2d_BSplineCurve BSpline() {
      Geom2d.Geom2d_BSplineCurve ret = new Geom2d.Geom2d_BSplineCurve(OCCwrapCSharpPINVOKE.Adaptor2d_Curve2d_BSpline(swigCPtr), true);
      return ret;
    }
}
}
