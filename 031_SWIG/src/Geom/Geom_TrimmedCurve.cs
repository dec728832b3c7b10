/*
 * Wraps a native trimmed curve, which is a basis curve limited to a parameter range, and sends
 * each call by handle to a P/Invoke entry point. Most members override Geom_BoundedCurve virtuals,
 * so code that holds a base-class reference reaches the trimmed-curve entry points. The
 * constructors and SetTrim each come in three arities, and each arity maps to a numbered native
 * overload. Evaluation with D0 to D3 writes into point and vector objects supplied by the caller,
 * while StartPoint, EndPoint, DN and BasisCurve return new owning wrappers.
 */
namespace Geom {
using System;
using System.Runtime.InteropServices;

public class Geom_TrimmedCurve : Geom_BoundedCurve {
  /// <summary>
  /// When cMemoryOwn is true, Dispose deletes the native curve; every public constructor and
  /// factory here passes true.
  /// </summary>
  internal Geom_TrimmedCurve(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

  /// <summary>
  /// Calls the trimmed-curve delete entry point, then clears the handle, so a repeated call deletes
  /// nothing at this level before base.Dispose runs.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Geom_TrimmedCurve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Sense and theAdjustPeriodic are forwarded as given. The shorter overloads below drop these
  /// arguments from the end and call separate native overloads, so the native side chooses the
  /// omitted values.
  /// </summary>
  public Geom_TrimmedCurve(Geom_Curve C, double U1, double U2, bool Sense, bool theAdjustPeriodic) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_TrimmedCurve__SWIG_0(Standard.Standard_Transient.getCPtr(C), U1, U2, Sense, theAdjustPeriodic), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom_TrimmedCurve(Geom_Curve C, double U1, double U2, bool Sense) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_TrimmedCurve__SWIG_1(Standard.Standard_Transient.getCPtr(C), U1, U2, Sense), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom_TrimmedCurve(Geom_Curve C, double U1, double U2) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_TrimmedCurve__SWIG_2(Standard.Standard_Transient.getCPtr(C), U1, U2), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reverse changes the native curve in place, while ReversedParameter only maps a value U and
  /// changes nothing.
  /// </summary>
  public override void Reverse() {
    SWIG.OCCwrapCSharpPINVOKE.Geom_TrimmedCurve_Reverse(swigCPtr);
  }

  public override double ReversedParameter(double U) {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_TrimmedCurve_ReversedParameter(swigCPtr, U);
  }

  /// <summary>
  /// The SetTrim overloads mirror the constructor arities and change the bounds of this existing
  /// native curve; they return without reading the pending-exception flag.
  /// </summary>
  public void SetTrim(double U1, double U2, bool Sense, bool theAdjustPeriodic) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_TrimmedCurve_SetTrim__SWIG_0(swigCPtr, U1, U2, Sense, theAdjustPeriodic);
  }

  public void SetTrim(double U1, double U2, bool Sense) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_TrimmedCurve_SetTrim__SWIG_1(swigCPtr, U1, U2, Sense);
  }

  public void SetTrim(double U1, double U2) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_TrimmedCurve_SetTrim__SWIG_2(swigCPtr, U1, U2);
  }

  /// <summary>
  /// The wrapper type is always Geom_Curve, whatever the native basis curve's concrete type.
  /// </summary>
  public Geom_Curve BasisCurve() {
    return new Geom_Curve(SWIG.OCCwrapCSharpPINVOKE.Geom_TrimmedCurve_BasisCurve(swigCPtr), true);
  }

  /// <summary>
  /// The native integer is cast to the enum, so both sides must agree on the numeric values.
  /// </summary>
  public override GeomAbs.GeomAbs_Shape Continuity() {
    return (GeomAbs.GeomAbs_Shape)SWIG.OCCwrapCSharpPINVOKE.Geom_TrimmedCurve_Continuity(swigCPtr);
  }

  public override bool IsCN(int N) {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_TrimmedCurve_IsCN(swigCPtr, N);
  }

  /// <summary>
  /// StartPoint and EndPoint each wrap the returned pointer in a new owning gp_Pnt.
  /// </summary>
  public override gp.gp_Pnt EndPoint() {
    return new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.Geom_TrimmedCurve_EndPoint(swigCPtr), true);
  }

  public override double FirstParameter() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_TrimmedCurve_FirstParameter(swigCPtr);
  }

  public override bool IsClosed() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_TrimmedCurve_IsClosed(swigCPtr);
  }

  public override bool IsPeriodic() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_TrimmedCurve_IsPeriodic(swigCPtr);
  }

  public override double Period() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_TrimmedCurve_Period(swigCPtr);
  }

  public override double LastParameter() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_TrimmedCurve_LastParameter(swigCPtr);
  }

  public override gp.gp_Pnt StartPoint() {
    return new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.Geom_TrimmedCurve_StartPoint(swigCPtr), true);
  }

  /// <summary>
  /// The ref parameter is never reassigned; only the native handle of P is passed, so the evaluated
  /// point lands in the object that P already refers to.
  /// </summary>
  public override void D0(double U, ref gp.gp_Pnt P) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_TrimmedCurve_D0(swigCPtr, U, gp.gp_Pnt.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// D1 adds the first derivative, written into V1. D2 and D3 extend the same pattern with V2 and
  /// V3.
  /// </summary>
  public override void D1(double U, ref gp.gp_Pnt P, ref gp.gp_Vec V1) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_TrimmedCurve_D1(swigCPtr, U, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D2(double U, ref gp.gp_Pnt P, ref gp.gp_Vec V1, ref gp.gp_Vec V2) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_TrimmedCurve_D2(swigCPtr, U, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1), gp.gp_Vec.getCPtr(V2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D3(double U, ref gp.gp_Pnt P, ref gp.gp_Vec V1, ref gp.gp_Vec V2, ref gp.gp_Vec V3) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_TrimmedCurve_D3(swigCPtr, U, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1), gp.gp_Vec.getCPtr(V2), gp.gp_Vec.getCPtr(V3));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike D1 to D3, DN returns a new owning gp_Vec for derivative order N instead of filling an
  /// argument.
  /// </summary>
  public override gp.gp_Vec DN(double U, int N) {
    return new gp.gp_Vec(SWIG.OCCwrapCSharpPINVOKE.Geom_TrimmedCurve_DN(swigCPtr, U, N), true);
  }

  /// <summary>
  /// Changes the native curve in place, then rethrows any pending native exception.
  /// </summary>
  public override void Transform(gp.gp_Trsf T) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_TrimmedCurve_Transform(swigCPtr, gp.gp_Trsf.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override double TransformedParameter(double U, gp.gp_Trsf T) {
    // The result is stored first, so a pending exception is thrown in place of the returned value.
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_TrimmedCurve_TransformedParameter(swigCPtr, U, gp.gp_Trsf.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double ParametricTransformation(gp.gp_Trsf T) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_TrimmedCurve_ParametricTransformation(swigCPtr, gp.gp_Trsf.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a Geom_Geometry wrapper, not a Geom_TrimmedCurve, so callers must use DownCast to
  /// reach trimmed-curve members.
  /// </summary>
  public override Geom_Geometry Copy() {
    return new Geom_Geometry(SWIG.OCCwrapCSharpPINVOKE.Geom_TrimmedCurve_Copy(swigCPtr), true);
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_TrimmedCurve_get_type_name();
  }

  /// <summary>
  /// A zero pointer from the native cast is still wrapped; Dispose skips the delete for it.
  /// </summary>
  public static Geom_TrimmedCurve DownCast(Standard.Standard_Transient T) {
    Geom_TrimmedCurve ret = new Geom_TrimmedCurve(SWIG.OCCwrapCSharpPINVOKE.Geom_TrimmedCurve_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
