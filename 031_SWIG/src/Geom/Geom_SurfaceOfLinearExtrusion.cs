/*
 * Wraps a native surface built from a basis curve and a direction. Managed code can create one,
 * replace either input later, and use it anywhere a Geom_Surface is expected, because it overrides
 * the reversal, bounds, closure, continuity, periodicity, iso-curve, evaluation and transformation
 * members. Each member passes the held handle to a matching native entry point, and calls that can
 * raise native errors check the pending-exception flag afterwards. The public constructor creates
 * a native object this wrapper owns, and Dispose releases it once before deferring to
 * Geom_SweptSurface.
 */
namespace Geom {

using System;
using System.Runtime.InteropServices;

public class Geom_SurfaceOfLinearExtrusion : Geom_SweptSurface {
    /// <summary>
    /// Adopts an existing pointer and passes it and the ownership flag up to Geom_SweptSurface
    /// unchanged.
    /// </summary>
    internal Geom_SurfaceOfLinearExtrusion(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

  public override void Dispose() {
    // Serializes Dispose calls on the same instance so the native delete cannot run twice in
    // parallel.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership goes false before the delete; a second Dispose finds the handle already zero
          // and only suppresses finalization and calls the base.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Geom_SurfaceOfLinearExtrusion(swigCPtr);
        }
        // Zeroing happens for owned and borrowed pointers alike, so later calls on this wrapper
        // pass a zero pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The curve goes in through Standard_Transient.getCPtr, as its transient handle, while the
  /// direction goes in as a plain gp_Dir pointer. The resulting native object is owned by this
  /// wrapper.
  /// </summary>
  public Geom_SurfaceOfLinearExtrusion(Geom_Curve C, gp.gp_Dir V) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_SurfaceOfLinearExtrusion(Standard.Standard_Transient.getCPtr(C), gp.gp_Dir.getCPtr(V)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the native pointer of V is passed, and no managed reference to V is kept.
  /// </summary>
  public void SetDirection(gp.gp_Dir V) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfLinearExtrusion_SetDirection(swigCPtr, gp.gp_Dir.getCPtr(V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The curve is passed through its transient handle, the same way the constructor passes it; this
  /// wrapper stores no managed reference to it.
  /// </summary>
  public void SetBasisCurve(Geom_Curve C) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfLinearExtrusion_SetBasisCurve(swigCPtr, Standard.Standard_Transient.getCPtr(C));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reverses this surface in place; the inherited UReversed returns a separate new surface
  /// instead.
  /// </summary>
  public override void UReverse() {
    SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfLinearExtrusion_UReverse(swigCPtr);
  }

  /// <summary>
  /// Returns the reversed parameter value without changing the surface.
  /// </summary>
  public override double UReversedParameter(double U) {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfLinearExtrusion_UReversedParameter(swigCPtr, U);
  }

  public override void VReverse() {
    SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfLinearExtrusion_VReverse(swigCPtr);
  }

  public override double VReversedParameter(double V) {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfLinearExtrusion_VReversedParameter(swigCPtr, V);
  }

  /// <summary>
  /// The native side fills the four limits through ref, so the caller's variables are overwritten.
  /// </summary>
  public override void Bounds(ref double U1, ref double U2, ref double V1, ref double V2) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfLinearExtrusion_Bounds(swigCPtr, ref U1, ref U2, ref V1, ref V2);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool IsUClosed() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfLinearExtrusion_IsUClosed(swigCPtr);
  }

  public override bool IsVClosed() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfLinearExtrusion_IsVClosed(swigCPtr);
  }

  /// <summary>
  /// Overrides the base continuity test; N is passed through unchanged, and the base class does no
  /// validation either.
  /// </summary>
  public override bool IsCNu(int N) {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfLinearExtrusion_IsCNu(swigCPtr, N);
  }

  public override bool IsCNv(int N) {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfLinearExtrusion_IsCNv(swigCPtr, N);
  }

  public override bool IsUPeriodic() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfLinearExtrusion_IsUPeriodic(swigCPtr);
  }

  public override bool IsVPeriodic() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfLinearExtrusion_IsVPeriodic(swigCPtr);
  }

  /// <summary>
  /// The iso curve is returned as a general Geom_Curve that owns its native object.
  /// </summary>
  public override Geom_Curve UIso(double U) {
    return new Geom_Curve(SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfLinearExtrusion_UIso(swigCPtr, U), true);
  }

  public override Geom_Curve VIso(double V) {
    return new Geom_Curve(SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfLinearExtrusion_VIso(swigCPtr, V), true);
  }

  /// <summary>
  /// The result is written into the native point behind P, and the ref variable is never
  /// reassigned.
  /// </summary>
  public override void D0(double U, double V, ref gp.gp_Pnt P) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfLinearExtrusion_D0(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D1(double U, double V, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfLinearExtrusion_D1(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D2(double U, double V, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V, ref gp.gp_Vec D2U, ref gp.gp_Vec D2V, ref gp.gp_Vec D2UV) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfLinearExtrusion_D2(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V), gp.gp_Vec.getCPtr(D2U), gp.gp_Vec.getCPtr(D2V), gp.gp_Vec.getCPtr(D2UV));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D3(double U, double V, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V, ref gp.gp_Vec D2U, ref gp.gp_Vec D2V, ref gp.gp_Vec D2UV, ref gp.gp_Vec D3U, ref gp.gp_Vec D3V, ref gp.gp_Vec D3UUV, ref gp.gp_Vec D3UVV) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfLinearExtrusion_D3(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V), gp.gp_Vec.getCPtr(D2U), gp.gp_Vec.getCPtr(D2V), gp.gp_Vec.getCPtr(D2UV), gp.gp_Vec.getCPtr(D3U), gp.gp_Vec.getCPtr(D3V), gp.gp_Vec.getCPtr(D3UUV), gp.gp_Vec.getCPtr(D3UVV));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The pointer is wrapped and owned at once, with no pending-exception check, unlike the
  /// spherical surface's DN.
  /// </summary>
  public override gp.gp_Vec DN(double U, double V, int Nu, int Nv) {
    return new gp.gp_Vec(SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfLinearExtrusion_DN(swigCPtr, U, V, Nu, Nv), true);
  }

  /// <summary>
  /// Changes this surface in place through the native transform; any failure is rethrown after the
  /// call.
  /// </summary>
  public override void Transform(gp.gp_Trsf T) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfLinearExtrusion_Transform(swigCPtr, gp.gp_Trsf.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// U and V are read and rewritten through ref, so the caller's values become the transformed
  /// parameters.
  /// </summary>
  public override void TransformParameters(ref double U, ref double V, gp.gp_Trsf T) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfLinearExtrusion_TransformParameters(swigCPtr, ref U, ref V, gp.gp_Trsf.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The gp_GTrsf2d wrapper is created and owned before the pending check, so a failing call throws
  /// after that wrapper exists.
  /// </summary>
  public override gp.gp_GTrsf2d ParametricTransformation(gp.gp_Trsf T) {
    gp.gp_GTrsf2d ret = new gp.gp_GTrsf2d(SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfLinearExtrusion_ParametricTransformation(swigCPtr, gp.gp_Trsf.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The copy is typed Geom_Geometry; getting an extrusion wrapper needs DownCast below.
  /// </summary>
  public override Geom_Geometry Copy() {
    return new Geom_Geometry(SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfLinearExtrusion_Copy(swigCPtr), true);
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfLinearExtrusion_get_type_name();
  }

  /// <summary>
  /// The static new hides an inherited DownCast. The result always takes ownership of the returned
  /// pointer and is built before the pending check runs.
  /// </summary>
  public static new Geom_SurfaceOfLinearExtrusion DownCast(Standard.Standard_Transient T) {
    Geom_SurfaceOfLinearExtrusion ret = new Geom_SurfaceOfLinearExtrusion(SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfLinearExtrusion_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
