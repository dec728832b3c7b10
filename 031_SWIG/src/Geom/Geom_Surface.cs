/*
 * Wraps the general native surface whose virtual members the concrete surface wrappers override.
 * Most members pass the held handle to a matching native function; those that can raise native
 * errors check the pending-exception flag after the call. Results come in two styles. UReverse,
 * VReverse and D0 to D3 change the surface or write into objects the caller passes, while
 * UReversed, VReversed, Value, DN, UIso and VIso return fresh wrappers that own their native
 * objects. Dispose releases the owned native object once and then defers to Geom_Geometry.
 */
namespace Geom {

using System;
using System.Runtime.InteropServices;

public class Geom_Surface : Geom_Geometry {
    /// <summary>
    /// Passes the pointer and ownership flag unchanged to Geom_Geometry; this level keeps no extra
    /// state.
    /// </summary>
    internal Geom_Surface(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

  public override void Dispose() {
    // The lock stops two threads from both seeing ownership true and deleting the same native
    // object.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership before the delete means a repeated Dispose skips the native delete
          // and only zeroes the handle, suppresses finalization and calls the base.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Geom_Surface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Reverses this surface in place, whereas UReversed below leaves this surface alone and returns
  /// a new owned wrapper.
  /// </summary>
  public virtual void UReverse() {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_UReverse(swigCPtr);
  }

  /// <summary>
  /// Not virtual, so subclasses cannot redirect it; the result is typed Geom_Surface whatever the
  /// concrete surface is.
  /// </summary>
  public Geom_Surface UReversed() {
    return new Geom_Surface(SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_UReversed(swigCPtr), true);
  }

  public virtual double UReversedParameter(double U) {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_UReversedParameter(swigCPtr, U);
  }

  public virtual void VReverse() {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_VReverse(swigCPtr);
  }

  public Geom_Surface VReversed() {
    return new Geom_Surface(SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_VReversed(swigCPtr), true);
  }

  public virtual double VReversedParameter(double V) {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_VReversedParameter(swigCPtr, V);
  }

  /// <summary>
  /// U and V are updated in place through ref, so the caller's variables hold the transformed
  /// parameters afterwards.
  /// </summary>
  public virtual void TransformParameters(ref double U, ref double V, gp.gp_Trsf T) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_TransformParameters(swigCPtr, ref U, ref V, gp.gp_Trsf.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned two-dimensional transformation is wrapped and owned before the pending check, so
  /// a failed call throws after that wrapper exists.
  /// </summary>
  public virtual gp.gp_GTrsf2d ParametricTransformation(gp.gp_Trsf T) {
    gp.gp_GTrsf2d ret = new gp.gp_GTrsf2d(SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_ParametricTransformation(swigCPtr, gp.gp_Trsf.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The four limits are filled through ref by the native side.
  /// </summary>
  public virtual void Bounds(ref double U1, ref double U2, ref double V1, ref double V2) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_Bounds(swigCPtr, ref U1, ref U2, ref V1, ref V2);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool IsUClosed() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_IsUClosed(swigCPtr);
  }

  public virtual bool IsVClosed() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_IsVClosed(swigCPtr);
  }

  public virtual bool IsUPeriodic() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_IsUPeriodic(swigCPtr);
  }

  /// <summary>
  /// The period is queried from the native side without consulting the pending flag; IsUPeriodic
  /// reports whether the surface is periodic in U.
  /// </summary>
  public virtual double UPeriod() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_UPeriod(swigCPtr);
  }

  public virtual bool IsVPeriodic() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_IsVPeriodic(swigCPtr);
  }

  public virtual double VPeriod() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_VPeriod(swigCPtr);
  }

  public virtual Geom_Curve UIso(double U) {
    return new Geom_Curve(SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_UIso(swigCPtr, U), true);
  }

  public virtual Geom_Curve VIso(double V) {
    return new Geom_Curve(SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_VIso(swigCPtr, V), true);
  }

  /// <summary>
  /// The native integer is cast straight to GeomAbs_Shape with no range check, so an unexpected
  /// native value becomes an unnamed enum value.
  /// </summary>
  public virtual GeomAbs.GeomAbs_Shape Continuity() {
    return (GeomAbs.GeomAbs_Shape)SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_Continuity(swigCPtr);
  }

  /// <summary>
  /// N is passed through unchanged; any range rule for it lives on the native side.
  /// </summary>
  public virtual bool IsCNu(int N) {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_IsCNu(swigCPtr, N);
  }

  public virtual bool IsCNv(int N) {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_IsCNv(swigCPtr, N);
  }

  /// <summary>
  /// Writes into the native object behind P; unlike Value, it allocates no new point.
  /// </summary>
  public virtual void D0(double U, double V, ref gp.gp_Pnt P) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_D0(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void D1(double U, double V, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_D1(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void D2(double U, double V, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V, ref gp.gp_Vec D2U, ref gp.gp_Vec D2V, ref gp.gp_Vec D2UV) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_D2(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V), gp.gp_Vec.getCPtr(D2U), gp.gp_Vec.getCPtr(D2V), gp.gp_Vec.getCPtr(D2UV));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void D3(double U, double V, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V, ref gp.gp_Vec D2U, ref gp.gp_Vec D2V, ref gp.gp_Vec D2UV, ref gp.gp_Vec D3U, ref gp.gp_Vec D3V, ref gp.gp_Vec D3UUV, ref gp.gp_Vec D3UVV) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_D3(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V), gp.gp_Vec.getCPtr(D2U), gp.gp_Vec.getCPtr(D2V), gp.gp_Vec.getCPtr(D2UV), gp.gp_Vec.getCPtr(D3U), gp.gp_Vec.getCPtr(D3V), gp.gp_Vec.getCPtr(D3UUV), gp.gp_Vec.getCPtr(D3UVV));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned pointer is wrapped directly with ownership true, with no pending-exception check.
  /// </summary>
  public virtual gp.gp_Vec DN(double U, double V, int Nu, int Nv) {
    return new gp.gp_Vec(SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_DN(swigCPtr, U, V, Nu, Nv), true);
  }

  /// <summary>
  /// Not virtual, so it always uses this native entry point; every call allocates a new owned
  /// gp_Pnt.
  /// </summary>
  public gp.gp_Pnt Value(double U, double V) {
    return new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_Value(swigCPtr, U, V), true);
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_get_type_name();
  }

  /// <summary>
  /// The static result is a new Geom_Surface wrapper that takes ownership of whatever pointer the
  /// native downcast returns.
  /// </summary>
  public static Geom_Surface DownCast(Standard.Standard_Transient T) {
    Geom_Surface ret = new Geom_Surface(SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
