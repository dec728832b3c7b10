/*
 * Wraps a native handle-style curve object that answers the same queries as the curve adaptor and
 * also gives access to the curve it holds. Every query forwards swigCPtr to the SWIG P/Invoke
 * layer. Curve and GetCurve hand back non-owning views tied to this object, while Trim, DownCast
 * and the geometry accessors return new owning wrappers. Dispose frees the native object only when
 * this wrapper owns it, then continues into the base class Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace Adaptor3d {
public class Adaptor3d_HCurve : MMgt.MMgt_TShared {
  /// <summary>
  /// Unlike the curve adaptor, this class passes the pointer to the base unchanged. swigCPtr and
  /// swigCMemOwn are the base class fields, so one pointer serves both levels.
  /// </summary>
  internal Adaptor3d_HCurve(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Same pattern as the other wrappers: delete only when owned, clear the flag first, zero the
  /// shared handle and suppress finalization. The base Dispose then runs and sees the zero handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Adaptor3d_HCurve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The returned adaptor is created with ownership false, so it is not marked as owner of the
  /// native curve, which stays with this handle. Passing this as Parent ties the view to it.
  /// </summary>
  public virtual Adaptor3d_Curve Curve() {
    return new Adaptor3d_Curve(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HCurve_Curve(swigCPtr), false, this);
  }

  /// <summary>
  /// Wrapped the same way as Curve. Both are virtual and are overridden by the curve-on-surface
  /// handle.
  /// </summary>
  public virtual Adaptor3d_Curve GetCurve() {
    return new Adaptor3d_Curve(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HCurve_GetCurve(swigCPtr), false, this);
  }

  public double FirstParameter() {
    return SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HCurve_FirstParameter(swigCPtr);
  }

  public double LastParameter() {
    return SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HCurve_LastParameter(swigCPtr);
  }

  public GeomAbs.GeomAbs_Shape Continuity() {
    return (GeomAbs.GeomAbs_Shape)SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HCurve_Continuity(swigCPtr);
  }

  /// <summary>
  /// S is cast to its int value for the native call, and Continuity casts the native int back
  /// without a range check.
  /// </summary>
  public int NbIntervals(GeomAbs.GeomAbs_Shape S) {
    return SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HCurve_NbIntervals(swigCPtr, (int)S);
  }

  /// <summary>
  /// T travels as a native pointer and is filled natively. Unlike NbIntervals, this call checks for
  /// a pending native exception.
  /// </summary>
  public void Intervals(SWIG.SWIGTYPE_p_TColStd_Array1OfReal T, GeomAbs.GeomAbs_Shape S) {
    SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HCurve_Intervals(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(T), (int)S);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The trimmed result is a new handle wrapper owned by the caller.
  /// </summary>
  public Adaptor3d_HCurve Trim(double First, double Last, double Tol) {
    return new Adaptor3d_HCurve(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HCurve_Trim(swigCPtr, First, Last, Tol), true);
  }

  public bool IsClosed() {
    return SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HCurve_IsClosed(swigCPtr);
  }

  public bool IsPeriodic() {
    return SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HCurve_IsPeriodic(swigCPtr);
  }

  public double Period() {
    return SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HCurve_Period(swigCPtr);
  }

  public gp.gp_Pnt Value(double U) {
    return new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HCurve_Value(swigCPtr, U), true);
  }

  /// <summary>
  /// D0 to D3 write results into the native objects behind the passed point and vectors. The ref
  /// variables themselves are never reassigned, so the caller supplies the instances that receive
  /// the values.
  /// </summary>
  public void D0(double U, ref gp.gp_Pnt P) {
    SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HCurve_D0(swigCPtr, U, gp.gp_Pnt.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void D1(double U, ref gp.gp_Pnt P, ref gp.gp_Vec V) {
    SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HCurve_D1(swigCPtr, U, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void D2(double U, ref gp.gp_Pnt P, ref gp.gp_Vec V1, ref gp.gp_Vec V2) {
    SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HCurve_D2(swigCPtr, U, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1), gp.gp_Vec.getCPtr(V2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void D3(double U, ref gp.gp_Pnt P, ref gp.gp_Vec V1, ref gp.gp_Vec V2, ref gp.gp_Vec V3) {
    SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HCurve_D3(swigCPtr, U, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1), gp.gp_Vec.getCPtr(V2), gp.gp_Vec.getCPtr(V3));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owned vector of order N.
  /// </summary>
  public gp.gp_Vec DN(double U, int N) {
    return new gp.gp_Vec(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HCurve_DN(swigCPtr, U, N), true);
  }

  public double Resolution(double R3d) {
    return SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HCurve_Resolution(swigCPtr, R3d);
  }

  public GeomAbs.GeomAbs_CurveType GetCurveType() {
    return (GeomAbs.GeomAbs_CurveType)SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HCurve_GetCurveType(swigCPtr);
  }

  public gp.gp_Lin Line() {
    return new gp.gp_Lin(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HCurve_Line(swigCPtr), true);
  }

  public gp.gp_Circ Circle() {
    return new gp.gp_Circ(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HCurve_Circle(swigCPtr), true);
  }

  public gp.gp_Elips Ellipse() {
    return new gp.gp_Elips(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HCurve_Ellipse(swigCPtr), true);
  }

  public gp.gp_Hypr Hyperbola() {
    return new gp.gp_Hypr(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HCurve_Hyperbola(swigCPtr), true);
  }

  public gp.gp_Parab Parabola() {
    return new gp.gp_Parab(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HCurve_Parabola(swigCPtr), true);
  }

  public int Degree() {
    return SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HCurve_Degree(swigCPtr);
  }

  public bool IsRational() {
    return SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HCurve_IsRational(swigCPtr);
  }

  public int NbPoles() {
    return SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HCurve_NbPoles(swigCPtr);
  }

  public int NbKnots() {
    return SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HCurve_NbKnots(swigCPtr);
  }

  public Geom.Geom_BezierCurve Bezier() {
    return new Geom.Geom_BezierCurve(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HCurve_Bezier(swigCPtr), true);
  }

  public Geom.Geom_BSplineCurve BSpline() {
    return new Geom.Geom_BSplineCurve(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HCurve_BSpline(swigCPtr), true);
  }

  /// <summary>
  /// OffsetCurve exists only on the handle class, not on the curve-on-surface adaptor. Like Bezier
  /// and BSpline, it returns an owning wrapper.
  /// </summary>
  public Geom.Geom_OffsetCurve OffsetCurve() {
    return new Geom.Geom_OffsetCurve(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HCurve_OffsetCurve(swigCPtr), true);
  }

  /// <summary>
  /// new hides the base class static of the same name, so the type name returned depends on the
  /// static type used at the call site.
  /// </summary>
  public static new string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HCurve_get_type_name();
  }

  /// <summary>
  /// The native cast result is wrapped as an owner before the pending-exception check, and any
  /// pending native exception is then rethrown.
  /// </summary>
  public static new Adaptor3d_HCurve DownCast(Standard.Standard_Transient T) {
    Adaptor3d_HCurve ret = new Adaptor3d_HCurve(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HCurve_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
