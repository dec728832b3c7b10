/*
 * Wraps a native offset curve built from a basis Geom_Curve, an offset value and a gp_Dir, each of
 * which can later be replaced through a setter. Every member forwards this wrapper's native
 * pointer to a matching SWIG.OCCwrapCSharpPINVOKE entry point. Native failures are queued and,
 * where the call checks SWIGPendingException.Pending, rethrown as managed exceptions. Queries that
 * return native objects, such as BasisCurve, Direction, DN and Copy, hand back new wrappers that
 * own the returned pointer. Dispose deletes the native object only when this wrapper owns it, and
 * on every call passes on to the base Dispose.
 */
namespace Geom {

using global::System;
using global::System.Runtime.InteropServices;

public class Geom_OffsetCurve : Geom_Curve {
  /// <summary>
  /// The ownership flag decides whether Dispose deletes the pointer; every public path here that
  /// creates a wrapper passes true.
  /// </summary>
  internal Geom_OffsetCurve(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      // Inside the lock, a zero handle means the object was already disposed, so only finalization
      // suppression and the base call run again.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the native delete so that no later call can free the same pointer
          // twice.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Geom_OffsetCurve(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// C is passed through Standard_Transient.getCPtr rather than a curve-specific accessor, and
  /// isNotCheckC0 is forwarded unchanged.
  /// </summary>
  public Geom_OffsetCurve(Geom_Curve C, double Offset, gp.gp_Dir V, bool isNotCheckC0) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_OffsetCurve__SWIG_0(Standard.Standard_Transient.getCPtr(C), Offset, gp.gp_Dir.getCPtr(V), isNotCheckC0), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the overload above, except that isNotCheckC0 is left to the native overload that takes
  /// no such argument.
  /// </summary>
  public Geom_OffsetCurve(Geom_Curve C, double Offset, gp.gp_Dir V) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_OffsetCurve__SWIG_1(Standard.Standard_Transient.getCPtr(C), Offset, gp.gp_Dir.getCPtr(V)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Reverse() {
    SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetCurve_Reverse(swigCPtr);
  }

  public override double ReversedParameter(double U) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetCurve_ReversedParameter(swigCPtr, U);
    return ret;
  }

  public void SetBasisCurve(Geom_Curve C, bool isNotCheckC0) {
    // Replaces the basis curve; any native error raised while doing so surfaces as the exception
    // rethrown below.
    SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetCurve_SetBasisCurve__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(C), isNotCheckC0);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetBasisCurve(Geom_Curve C) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetCurve_SetBasisCurve__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(C));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDirection(gp.gp_Dir V) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetCurve_SetDirection(swigCPtr, gp.gp_Dir.getCPtr(V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetOffsetValue(double D) {
    // Unlike the other setters, no pending-exception check follows, so a native error queued here
    // is noticed only by the next call that checks.
    SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetCurve_SetOffsetValue(swigCPtr, D);
  }

  public Geom_Curve BasisCurve() {
    // The basis curve is returned as a new owning Geom_Curve wrapper, not as its concrete type,
    // and disposing it deletes the pointer the native call returned.
    Geom_Curve ret = new Geom_Curve(SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetCurve_BasisCurve(swigCPtr), true);
    return ret;
  }

  public override GeomAbs.GeomAbs_Shape Continuity() {
    GeomAbs.GeomAbs_Shape ret = (GeomAbs.GeomAbs_Shape)SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetCurve_Continuity(swigCPtr);
    return ret;
  }

  public gp.gp_Dir Direction() {
    gp.gp_Dir ret = new gp.gp_Dir(SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetCurve_Direction(swigCPtr), true);
    return ret;
  }

  public override void D0(double U, ref gp.gp_Pnt P) {
    // P and the vectors in D1 to D3 are ref parameters whose references are never reassigned. Only
    // their native pointers are passed, so results reach the caller through the objects they
    // already refer to.
    SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetCurve_D0(swigCPtr, U, gp.gp_Pnt.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D1(double U, ref gp.gp_Pnt P, ref gp.gp_Vec V1) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetCurve_D1(swigCPtr, U, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D2(double U, ref gp.gp_Pnt P, ref gp.gp_Vec V1, ref gp.gp_Vec V2) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetCurve_D2(swigCPtr, U, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1), gp.gp_Vec.getCPtr(V2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D3(double U, ref gp.gp_Pnt P, ref gp.gp_Vec V1, ref gp.gp_Vec V2, ref gp.gp_Vec V3) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetCurve_D3(swigCPtr, U, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1), gp.gp_Vec.getCPtr(V2), gp.gp_Vec.getCPtr(V3));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override gp.gp_Vec DN(double U, int N) {
    gp.gp_Vec ret = new gp.gp_Vec(SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetCurve_DN(swigCPtr, U, N), true);
    return ret;
  }

  public override double FirstParameter() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetCurve_FirstParameter(swigCPtr);
    return ret;
  }

  public override double LastParameter() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetCurve_LastParameter(swigCPtr);
    return ret;
  }

  public double Offset() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetCurve_Offset(swigCPtr);
    return ret;
  }

  public override bool IsClosed() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetCurve_IsClosed(swigCPtr);
    return ret;
  }

  public override bool IsCN(int N) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetCurve_IsCN(swigCPtr, N);
    return ret;
  }

  public override bool IsPeriodic() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetCurve_IsPeriodic(swigCPtr);
    return ret;
  }

  public override double Period() {
    // Period is overridden here, whereas Geom_Line does not override it.
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetCurve_Period(swigCPtr);
    return ret;
  }

  public override void Transform(gp.gp_Trsf T) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetCurve_Transform(swigCPtr, gp.gp_Trsf.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override double TransformedParameter(double U, gp.gp_Trsf T) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetCurve_TransformedParameter(swigCPtr, U, gp.gp_Trsf.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double ParametricTransformation(gp.gp_Trsf T) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetCurve_ParametricTransformation(swigCPtr, gp.gp_Trsf.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Geom_Geometry Copy() {
    // The copy comes back as a plain owning Geom_Geometry wrapper, so getting a Geom_OffsetCurve
    // from it needs a conversion.
    Geom_Geometry ret = new Geom_Geometry(SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetCurve_Copy(swigCPtr), true);
    return ret;
  }

  public GeomAbs.GeomAbs_Shape GetBasisCurveContinuity() {
    // Asks about the basis curve rather than this curve, as Continuity does; the native int is
    // cast to GeomAbs_Shape with no range check.
    GeomAbs.GeomAbs_Shape ret = (GeomAbs.GeomAbs_Shape)SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetCurve_GetBasisCurveContinuity(swigCPtr);
    return ret;
  }

  public static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetCurve_get_type_name();
    return ret;
  }

  public static Geom_OffsetCurve DownCast(Standard.Standard_Transient T) {
    // The native cast result is wrapped with ownership before any pending exception is checked and
    // thrown.
    Geom_OffsetCurve ret = new Geom_OffsetCurve(SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetCurve_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
