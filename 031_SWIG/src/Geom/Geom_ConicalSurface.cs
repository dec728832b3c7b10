/*
 * Wraps a native conical surface and forwards every query and edit to native code through
 * swigCPtr. The surface is built either from a gp_Ax3 frame with a semi-angle and reference
 * radius, or from a gp_Cone. Queries cover the cone's shape values, parameter bounds, closure and
 * periodicity in U and V, iso-parameter curves, and point and derivative evaluation at a (U, V)
 * pair. Scalar results travel through ref doubles, points and vectors go into gp objects the
 * caller passes in, and whole objects come back as new owned wrappers. Calls that take wrapped
 * arguments rethrow any pending native exception.
 */
namespace Geom {

using System;
using System.Runtime.InteropServices;

public class Geom_ConicalSurface : Geom_ElementarySurface {
  internal Geom_ConicalSurface(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// This uses the same release order as the other wrappers: ownership off, native delete, handle
  /// zeroed, then base cleanup. A repeated call finds a zero handle and makes no native call.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Geom_ConicalSurface(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Ang and Radius go to the native constructor unchanged and in that order. Any argument error
  /// the native side records surfaces as the exception thrown from this body, after the owned
  /// wrapper has been set up.
  /// </summary>
  public Geom_ConicalSurface(gp.gp_Ax3 A3, double Ang, double Radius) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_ConicalSurface__SWIG_0(gp.gp_Ax3.getCPtr(A3), Ang, Radius), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom_ConicalSurface(gp.gp_Cone C) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_ConicalSurface__SWIG_1(gp.gp_Cone.getCPtr(C)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetCone(gp.gp_Cone C) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_ConicalSurface_SetCone(swigCPtr, gp.gp_Cone.getCPtr(C));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRadius(double R) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_ConicalSurface_SetRadius(swigCPtr, R);
  }

  public void SetSemiAngle(double Ang) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_ConicalSurface_SetSemiAngle(swigCPtr, Ang);
  }

  public gp.gp_Cone Cone() {
    return new gp.gp_Cone(SWIG.OCCwrapCSharpPINVOKE.Geom_ConicalSurface_Cone(swigCPtr), true);
  }

  public override double UReversedParameter(double U) {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_ConicalSurface_UReversedParameter(swigCPtr, U);
  }

  public override double VReversedParameter(double V) {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_ConicalSurface_VReversedParameter(swigCPtr, V);
  }

  public override void VReverse() {
    SWIG.OCCwrapCSharpPINVOKE.Geom_ConicalSurface_VReverse(swigCPtr);
  }

  /// <summary>
  /// U and V are passed by reference together with T's pointer, so the native call can replace the
  /// caller's parameter values in place. Read the updated values from the same variables after the
  /// call.
  /// </summary>
  public override void TransformParameters(ref double U, ref double V, gp.gp_Trsf T) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_ConicalSurface_TransformParameters(swigCPtr, ref U, ref V, gp.gp_Trsf.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The wrapper for the returned 2D transformation is created before the pending check, so a
  /// failing call discards it and throws.
  /// </summary>
  public override gp.gp_GTrsf2d ParametricTransformation(gp.gp_Trsf T) {
    gp.gp_GTrsf2d ret = new gp.gp_GTrsf2d(SWIG.OCCwrapCSharpPINVOKE.Geom_ConicalSurface_ParametricTransformation(swigCPtr, gp.gp_Trsf.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp.gp_Pnt Apex() {
    return new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.Geom_ConicalSurface_Apex(swigCPtr), true);
  }

  /// <summary>
  /// The four ref doubles go to the native side in the order U1, U2, V1, V2, and the caller reads
  /// the bounds from its own variables after the call.
  /// </summary>
  public override void Bounds(ref double U1, ref double U2, ref double V1, ref double V2) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_ConicalSurface_Bounds(swigCPtr, ref U1, ref U2, ref V1, ref V2);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Ten ref doubles are passed through in the fixed order A1, A2, A3, B1, B2, B3, C1, C2, C3, D.
  /// Because all of them share one type, swapping two arguments at the call site compiles and
  /// silently mixes up the coefficients.
  /// </summary>
  public void Coefficients(ref double A1, ref double A2, ref double A3, ref double B1, ref double B2, ref double B3, ref double C1, ref double C2, ref double C3, ref double D) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_ConicalSurface_Coefficients(swigCPtr, ref A1, ref A2, ref A3, ref B1, ref B2, ref B3, ref C1, ref C2, ref C3, ref D);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double RefRadius() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_ConicalSurface_RefRadius(swigCPtr);
  }

  public double SemiAngle() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_ConicalSurface_SemiAngle(swigCPtr);
  }

  public override bool IsUClosed() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_ConicalSurface_IsUClosed(swigCPtr);
  }

  public override bool IsVClosed() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_ConicalSurface_IsVClosed(swigCPtr);
  }

  public override bool IsUPeriodic() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_ConicalSurface_IsUPeriodic(swigCPtr);
  }

  public override bool IsVPeriodic() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_ConicalSurface_IsVPeriodic(swigCPtr);
  }

  /// <summary>
  /// The iso curve is wrapped as a generic owning Geom_Curve, not as a concrete subclass, and VIso
  /// works the same way. Use a DownCast to reach type-specific members.
  /// </summary>
  public override Geom_Curve UIso(double U) {
    return new Geom_Curve(SWIG.OCCwrapCSharpPINVOKE.Geom_ConicalSurface_UIso(swigCPtr, U), true);
  }

  public override Geom_Curve VIso(double V) {
    return new Geom_Curve(SWIG.OCCwrapCSharpPINVOKE.Geom_ConicalSurface_VIso(swigCPtr, V), true);
  }

  public override void D0(double U, double V, ref gp.gp_Pnt P) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_ConicalSurface_D0(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the native pointers of P, D1U and D1V are passed, and the ref variables are never
  /// reassigned. Results therefore go into the objects those arguments already refer to.
  /// </summary>
  public override void D1(double U, double V, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_ConicalSurface_D1(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D2(double U, double V, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V, ref gp.gp_Vec D2U, ref gp.gp_Vec D2V, ref gp.gp_Vec D2UV) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_ConicalSurface_D2(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V), gp.gp_Vec.getCPtr(D2U), gp.gp_Vec.getCPtr(D2V), gp.gp_Vec.getCPtr(D2UV));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Ten existing gp objects are expected, one point followed by nine vectors. Each is passed by
  /// native pointer in the listed order, so arguments must not be reordered.
  /// </summary>
  public override void D3(double U, double V, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V, ref gp.gp_Vec D2U, ref gp.gp_Vec D2V, ref gp.gp_Vec D2UV, ref gp.gp_Vec D3U, ref gp.gp_Vec D3V, ref gp.gp_Vec D3UUV, ref gp.gp_Vec D3UVV) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_ConicalSurface_D3(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V), gp.gp_Vec.getCPtr(D2U), gp.gp_Vec.getCPtr(D2V), gp.gp_Vec.getCPtr(D2UV), gp.gp_Vec.getCPtr(D3U), gp.gp_Vec.getCPtr(D3V), gp.gp_Vec.getCPtr(D3UUV), gp.gp_Vec.getCPtr(D3UVV));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Nu and Nv are passed with U and V to the native call. The result comes back as a new owned
  /// gp_Vec rather than through an argument.
  /// </summary>
  public override gp.gp_Vec DN(double U, double V, int Nu, int Nv) {
    return new gp.gp_Vec(SWIG.OCCwrapCSharpPINVOKE.Geom_ConicalSurface_DN(swigCPtr, U, V, Nu, Nv), true);
  }

  public override void Transform(gp.gp_Trsf T) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_ConicalSurface_Transform(swigCPtr, gp.gp_Trsf.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy is typed as Geom_Geometry, so DownCast is needed to call cone-specific members on it.
  /// </summary>
  public override Geom_Geometry Copy() {
    return new Geom_Geometry(SWIG.OCCwrapCSharpPINVOKE.Geom_ConicalSurface_Copy(swigCPtr), true);
  }

  public static new string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_ConicalSurface_get_type_name();
  }

  /// <summary>
  /// The owned wrapper is created before the pending-exception check, so it is discarded when the
  /// native cast records an error.
  /// </summary>
  public static new Geom_ConicalSurface DownCast(Standard.Standard_Transient T) {
    Geom_ConicalSurface ret = new Geom_ConicalSurface(SWIG.OCCwrapCSharpPINVOKE.Geom_ConicalSurface_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
