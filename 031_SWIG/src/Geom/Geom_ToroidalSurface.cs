/*
 * Wraps a native torus surface that has a placement, a major radius and a minor radius. It can be
 * built from an axis system with two radii or from a gp_Torus value, edited in place, and queried
 * for area, volume, bounds, equation coefficients and derivatives. Every call forwards the
 * wrapper's native pointer to a SWIG.OCCwrapCSharpPINVOKE entry point. Calls that can fail
 * natively are followed by a pending-exception check that rethrows on the managed side. Dispose
 * deletes the native object only when this wrapper owns it, then defers to Geom_ElementarySurface.
 */
namespace Geom {
    
using System;
using System.Runtime.InteropServices;

public class Geom_ToroidalSurface : Geom_ElementarySurface {
  internal Geom_ToroidalSurface(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    // The ownership flag is cleared before the native delete so that repeated Dispose calls
    // release the object only once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Geom_ToroidalSurface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Uses the native __SWIG_0 overload, which takes an axis system and two radii. A construction
  /// error arrives as a pending exception after the wrapper is built.
  /// </summary>
  public Geom_ToroidalSurface(gp.gp_Ax3 A3, double MajorRadius, double MinorRadius) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_ToroidalSurface__SWIG_0(gp.gp_Ax3.getCPtr(A3), MajorRadius, MinorRadius), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the __SWIG_1 overload, which copies the placement and radii from T's native object.
  /// </summary>
  public Geom_ToroidalSurface(gp.gp_Torus T) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_ToroidalSurface__SWIG_1(gp.gp_Torus.getCPtr(T)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes only the major radius on the native surface. The minor radius and placement keep their
  /// values.
  /// </summary>
  public void SetMajorRadius(double MajorRadius) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_ToroidalSurface_SetMajorRadius(swigCPtr, MajorRadius);
  }

  public void SetMinorRadius(double MinorRadius) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_ToroidalSurface_SetMinorRadius(swigCPtr, MinorRadius);
  }

  /// <summary>
  /// Replaces placement and both radii together from T. A native error surfaces as a rethrown
  /// pending exception.
  /// </summary>
  public void SetTorus(gp.gp_Torus T) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_ToroidalSurface_SetTorus(swigCPtr, gp.gp_Torus.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning gp_Torus wrapper that describes the current state. Later edits to this
  /// surface do not reach it through this call.
  /// </summary>
  public gp.gp_Torus Torus() {
    return new gp.gp_Torus(SWIG.OCCwrapCSharpPINVOKE.Geom_ToroidalSurface_Torus(swigCPtr), true);
  }

  public override double UReversedParameter(double U) {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_ToroidalSurface_UReversedParameter(swigCPtr, U);
  }

  /// <summary>
  /// The parameter keeps the name U, but the value is the V parameter that gets reversed.
  /// </summary>
  public override double VReversedParameter(double U) {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_ToroidalSurface_VReversedParameter(swigCPtr, U);
  }

  public double Area() {
    // Area and Volume are computed natively from the current radii on each call, so no managed
    // cache can go stale.
    return SWIG.OCCwrapCSharpPINVOKE.Geom_ToroidalSurface_Area(swigCPtr);
  }

  public override void Bounds(ref double U1, ref double U2, ref double V1, ref double V2) {
    // Fills U1, U2, V1 and V2 through their references with the native parameter bounds.
    SWIG.OCCwrapCSharpPINVOKE.Geom_ToroidalSurface_Bounds(swigCPtr, ref U1, ref U2, ref V1, ref V2);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Coef must be a caller-allocated array wrapper. The coefficients are written into its native
  /// storage, and no new array is returned.
  /// </summary>
  public void Coefficients(SWIG.SWIGTYPE_p_TColStd_Array1OfReal Coef) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_ToroidalSurface_Coefficients(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Coef));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double MajorRadius() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_ToroidalSurface_MajorRadius(swigCPtr);
  }

  public double MinorRadius() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_ToroidalSurface_MinorRadius(swigCPtr);
  }

  public double Volume() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_ToroidalSurface_Volume(swigCPtr);
  }

  public override bool IsUClosed() {
    // The closure and periodicity answers come straight from the native torus. Nothing is stored
    // on the managed side.
    return SWIG.OCCwrapCSharpPINVOKE.Geom_ToroidalSurface_IsUClosed(swigCPtr);
  }

  public override bool IsVClosed() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_ToroidalSurface_IsVClosed(swigCPtr);
  }

  public override bool IsUPeriodic() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_ToroidalSurface_IsUPeriodic(swigCPtr);
  }

  public override bool IsVPeriodic() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_ToroidalSurface_IsVPeriodic(swigCPtr);
  }

  public override Geom_Curve UIso(double U) {
    return new Geom_Curve(SWIG.OCCwrapCSharpPINVOKE.Geom_ToroidalSurface_UIso(swigCPtr, U), true);
  }

  public override Geom_Curve VIso(double V) {
    return new Geom_Curve(SWIG.OCCwrapCSharpPINVOKE.Geom_ToroidalSurface_VIso(swigCPtr, V), true);
  }

  /// <summary>
  /// P is an existing point wrapper that receives the result in its native object. The ref keyword
  /// does not cause the reference itself to be replaced.
  /// </summary>
  public override void D0(double U, double V, ref gp.gp_Pnt P) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_ToroidalSurface_D0(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D1(double U, double V, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_ToroidalSurface_D1(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D2(double U, double V, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V, ref gp.gp_Vec D2U, ref gp.gp_Vec D2V, ref gp.gp_Vec D2UV) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_ToroidalSurface_D2(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V), gp.gp_Vec.getCPtr(D2U), gp.gp_Vec.getCPtr(D2V), gp.gp_Vec.getCPtr(D2UV));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D3(double U, double V, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V, ref gp.gp_Vec D2U, ref gp.gp_Vec D2V, ref gp.gp_Vec D2UV, ref gp.gp_Vec D3U, ref gp.gp_Vec D3V, ref gp.gp_Vec D3UUV, ref gp.gp_Vec D3UVV) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_ToroidalSurface_D3(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V), gp.gp_Vec.getCPtr(D2U), gp.gp_Vec.getCPtr(D2V), gp.gp_Vec.getCPtr(D2UV), gp.gp_Vec.getCPtr(D3U), gp.gp_Vec.getCPtr(D3V), gp.gp_Vec.getCPtr(D3UUV), gp.gp_Vec.getCPtr(D3UVV));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override gp.gp_Vec DN(double U, double V, int Nu, int Nv) {
    // Nu and Nv give the derivative orders in U and V. The result is a new owning vector wrapper.
    return new gp.gp_Vec(SWIG.OCCwrapCSharpPINVOKE.Geom_ToroidalSurface_DN(swigCPtr, U, V, Nu, Nv), true);
  }

  public override void Transform(gp.gp_Trsf T) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_ToroidalSurface_Transform(swigCPtr, gp.gp_Trsf.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Geom_Geometry Copy() {
    // The copy comes back wrapped as Geom_Geometry, so callers who need torus members must pass it
    // through DownCast.
    return new Geom_Geometry(SWIG.OCCwrapCSharpPINVOKE.Geom_ToroidalSurface_Copy(swigCPtr), true);
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_ToroidalSurface_get_type_name();
  }

  public static Geom_ToroidalSurface DownCast(Standard.Standard_Transient T) {
    // Adopts the native downcast result of T with ownership set to true and rethrows any pending
    // native error before returning.
    Geom_ToroidalSurface ret = new Geom_ToroidalSurface(SWIG.OCCwrapCSharpPINVOKE.Geom_ToroidalSurface_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
