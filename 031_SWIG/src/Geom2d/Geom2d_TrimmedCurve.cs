/*
 * Wraps a native 2D curve bounded by parameters U1 and U2 on a basis curve. The constructors and
 * SetTrim each come in three arities, and each arity maps to its own native entry. Omitted
 * trailing arguments therefore take whatever the shorter native overload uses. Evaluation,
 * parameter queries and transformations go straight to the native object. Results return either as
 * new owning wrappers or written into native objects the caller supplies.
 */
namespace Geom2d {

using System;
using System.Runtime.InteropServices;
using SWIG;

public class Geom2d_TrimmedCurve : Geom2d_BoundedCurve {
  internal Geom2d_TrimmedCurve(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

/// <summary>
/// When owned, only the native trimmed-curve object held here is deleted.
/// Geom2d_BoundedCurve.Dispose then handles the rest of the chain.
/// </summary>
public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Geom2d_TrimmedCurve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Sense and theAdjustPeriodic reach the native constructor as given. The two shorter overloads
  /// below drop them from the end, one at a time.
  /// </summary>
  public Geom2d_TrimmedCurve(Geom2d_Curve C, double U1, double U2, bool Sense, bool theAdjustPeriodic) : this(OCCwrapCSharpPINVOKE.new_Geom2d_TrimmedCurve__SWIG_0(Standard.Standard_Transient.getCPtr(C), U1, U2, Sense, theAdjustPeriodic), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom2d_TrimmedCurve(Geom2d_Curve C, double U1, double U2, bool Sense) : this(OCCwrapCSharpPINVOKE.new_Geom2d_TrimmedCurve__SWIG_1(Standard.Standard_Transient.getCPtr(C), U1, U2, Sense), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom2d_TrimmedCurve(Geom2d_Curve C, double U1, double U2) : this(OCCwrapCSharpPINVOKE.new_Geom2d_TrimmedCurve__SWIG_2(Standard.Standard_Transient.getCPtr(C), U1, U2), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Reverse() {
    OCCwrapCSharpPINVOKE.Geom2d_TrimmedCurve_Reverse(swigCPtr);
  }

  public override double ReversedParameter(double U) {
    double ret = OCCwrapCSharpPINVOKE.Geom2d_TrimmedCurve_ReversedParameter(swigCPtr, U);
    return ret;
  }

  /// <summary>
  /// Changes the bounds of this curve in place. Each overload matches one constructor arity.
  /// </summary>
  public void SetTrim(double U1, double U2, bool Sense, bool theAdjustPeriodic) {
    OCCwrapCSharpPINVOKE.Geom2d_TrimmedCurve_SetTrim__SWIG_0(swigCPtr, U1, U2, Sense, theAdjustPeriodic);
  }

  public void SetTrim(double U1, double U2, bool Sense) {
    OCCwrapCSharpPINVOKE.Geom2d_TrimmedCurve_SetTrim__SWIG_1(swigCPtr, U1, U2, Sense);
  }

  public void SetTrim(double U1, double U2) {
    OCCwrapCSharpPINVOKE.Geom2d_TrimmedCurve_SetTrim__SWIG_2(swigCPtr, U1, U2);
  }

  /// <summary>
  /// Returns a new owning Geom2d_Curve wrapper for the native basis curve. Because it is declared
  /// new, a base-typed call does not reach it.
  /// </summary>
  public new Geom2d_Curve BasisCurve() {
	  Geom2d_Curve ret = new Geom2d_Curve(OCCwrapCSharpPINVOKE.Geom2d_TrimmedCurve_BasisCurve(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The native value arrives as an integer and is cast to GeomAbs_Shape.
  /// </summary>
  public override GeomAbs.GeomAbs_Shape Continuity() {
    GeomAbs.GeomAbs_Shape ret = (GeomAbs.GeomAbs_Shape)OCCwrapCSharpPINVOKE.Geom2d_TrimmedCurve_Continuity(swigCPtr);
    return ret;
  }

  public override bool IsCN(int N) {
    bool ret = OCCwrapCSharpPINVOKE.Geom2d_TrimmedCurve_IsCN(swigCPtr, N);
    return ret;
  }

  public override gp.gp_Pnt2d EndPoint() {
    gp.gp_Pnt2d ret = new gp.gp_Pnt2d(OCCwrapCSharpPINVOKE.Geom2d_TrimmedCurve_EndPoint(swigCPtr), true);
    return ret;
  }

  public override double FirstParameter() {
    double ret = OCCwrapCSharpPINVOKE.Geom2d_TrimmedCurve_FirstParameter(swigCPtr);
    return ret;
  }

  public override bool IsClosed() {
    bool ret = OCCwrapCSharpPINVOKE.Geom2d_TrimmedCurve_IsClosed(swigCPtr);
    return ret;
  }

  public override bool IsPeriodic() {
    bool ret = OCCwrapCSharpPINVOKE.Geom2d_TrimmedCurve_IsPeriodic(swigCPtr);
    return ret;
  }

  public override double Period() {
    double ret = OCCwrapCSharpPINVOKE.Geom2d_TrimmedCurve_Period(swigCPtr);
    return ret;
  }

  public override double LastParameter() {
    double ret = OCCwrapCSharpPINVOKE.Geom2d_TrimmedCurve_LastParameter(swigCPtr);
    return ret;
  }

  public override gp.gp_Pnt2d StartPoint() {
    gp.gp_Pnt2d ret = new gp.gp_Pnt2d(OCCwrapCSharpPINVOKE.Geom2d_TrimmedCurve_StartPoint(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// P is never reassigned here. The native call writes into the object P already refers to, so P
  /// must hold a constructed gp_Pnt2d before the call. D1 to D3 follow the same rule for their
  /// vector arguments.
  /// </summary>
  public override void D0(double U, ref gp.gp_Pnt2d P) {
    OCCwrapCSharpPINVOKE.Geom2d_TrimmedCurve_D0(swigCPtr, U, gp.gp_Pnt2d.getCPtr(P));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D1(double U, ref gp.gp_Pnt2d P, ref gp.gp_Vec2d V1) {
    OCCwrapCSharpPINVOKE.Geom2d_TrimmedCurve_D1(swigCPtr, U, gp.gp_Pnt2d.getCPtr(P), gp.gp_Vec2d.getCPtr(V1));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D2(double U, ref gp.gp_Pnt2d P, ref gp.gp_Vec2d V1, ref gp.gp_Vec2d V2) {
    OCCwrapCSharpPINVOKE.Geom2d_TrimmedCurve_D2(swigCPtr, U, gp.gp_Pnt2d.getCPtr(P), gp.gp_Vec2d.getCPtr(V1), gp.gp_Vec2d.getCPtr(V2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D3(double U, ref gp.gp_Pnt2d P, ref gp.gp_Vec2d V1, ref gp.gp_Vec2d V2, ref gp.gp_Vec2d V3) {
    OCCwrapCSharpPINVOKE.Geom2d_TrimmedCurve_D3(swigCPtr, U, gp.gp_Pnt2d.getCPtr(P), gp.gp_Vec2d.getCPtr(V1), gp.gp_Vec2d.getCPtr(V2), gp.gp_Vec2d.getCPtr(V3));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike D0 to D3, DN returns a new owning gp_Vec2d instead of filling an object the caller
  /// passes in.
  /// </summary>
  public override gp.gp_Vec2d DN(double U, int N) {
    gp.gp_Vec2d ret = new gp.gp_Vec2d(OCCwrapCSharpPINVOKE.Geom2d_TrimmedCurve_DN(swigCPtr, U, N), true);
    return ret;
  }

  /// <summary>
  /// Transform acts on this native curve. The two methods below instead return a double computed
  /// natively from U or T.
  /// </summary>
  public override void Transform(gp.gp_Trsf2d T) {
    OCCwrapCSharpPINVOKE.Geom2d_TrimmedCurve_Transform(swigCPtr, gp.gp_Trsf2d.getCPtr(T));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override double TransformedParameter(double U, gp.gp_Trsf2d T) {
    double ret = OCCwrapCSharpPINVOKE.Geom2d_TrimmedCurve_TransformedParameter(swigCPtr, U, gp.gp_Trsf2d.getCPtr(T));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double ParametricTransformation(gp.gp_Trsf2d T) {
    double ret = OCCwrapCSharpPINVOKE.Geom2d_TrimmedCurve_ParametricTransformation(swigCPtr, gp.gp_Trsf2d.getCPtr(T));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The copy is wrapped as Geom2d_Geometry, not Geom2d_TrimmedCurve, so reaching the trimmed-curve
  /// members on it needs a downcast.
  /// </summary>
  public override Geom2d_Geometry Copy() {
	  Geom2d_Geometry ret = new Geom2d_Geometry(OCCwrapCSharpPINVOKE.Geom2d_TrimmedCurve_Copy(swigCPtr), true);
    return ret;
  }

  public static new string get_type_name() {
    return OCCwrapCSharpPINVOKE.Geom2d_TrimmedCurve_get_type_name();
  }

  /// <summary>
  /// The native downcast result is wrapped as an owning Geom2d_TrimmedCurve before the
  /// pending-exception check runs.
  /// </summary>
  public static new Geom2d_TrimmedCurve DownCast(Standard.Standard_Transient T) {
    Geom2d_TrimmedCurve ret = new Geom2d_TrimmedCurve(OCCwrapCSharpPINVOKE.Geom2d_TrimmedCurve_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
