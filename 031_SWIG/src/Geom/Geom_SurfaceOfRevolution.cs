/*
 * Wraps a native surface-of-revolution object (a basis curve swept about an axis) so that C# code
 * can build, edit, evaluate and release it. Each member hands the native pointer held in swigCPtr,
 * plus the native pointers of any wrapper arguments, to a matching SWIG.OCCwrapCSharpPINVOKE entry
 * point. Many members then check SWIGPendingException and rethrow on the managed side any error
 * the native side queued. Returned geometry comes back as new wrappers that own their native
 * memory. Dispose releases the native object and then defers to Geom_SweptSurface.
 */
namespace Geom {
    
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Inherits Direction, BasisCurve and Continuity from Geom_SweptSurface and overrides the surface
/// queries with calls specific to revolution surfaces.
/// </summary>
public class Geom_SurfaceOfRevolution : Geom_SweptSurface {
  /// <summary>
  /// Adopts an existing native pointer. When cMemoryOwn is true, Dispose of this wrapper deletes
  /// the native object.
  /// </summary>
  internal Geom_SurfaceOfRevolution(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// The lock keeps two threads from deleting the same native object. A second call finds a zero
  /// handle and skips straight to base.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so a later or reentrant
          // Dispose cannot delete the object twice.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Geom_SurfaceOfRevolution(swigCPtr);
        }
        // Zeroing the handle marks the wrapper as released, and the check above relies on it.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Builds the native surface from the native pointers of C and A1, then adopts it with ownership
  /// set to true.
  /// </summary>
  public Geom_SurfaceOfRevolution(Geom_Curve C, gp.gp_Ax1 A1) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_SurfaceOfRevolution(Standard.Standard_Transient.getCPtr(C), gp.gp_Ax1.getCPtr(A1)), true) {
    // The native constructor reports failure through the pending-exception slot rather than by
    // return value, so the check comes after construction and the caller gets the exception
    // instead of the wrapper.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Changes the native surface in place. Wrappers returned earlier by Axis or Location are
  /// separate objects.
  /// </summary>
  public void SetAxis(gp.gp_Ax1 A1) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfRevolution_SetAxis(swigCPtr, gp.gp_Ax1.getCPtr(A1));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDirection(gp.gp_Dir V) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfRevolution_SetDirection(swigCPtr, gp.gp_Dir.getCPtr(V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetBasisCurve(Geom_Curve C) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfRevolution_SetBasisCurve(swigCPtr, Standard.Standard_Transient.getCPtr(C));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLocation(gp.gp_Pnt P) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfRevolution_SetLocation(swigCPtr, gp.gp_Pnt.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new wrapper that owns the native axis it receives, so the caller should dispose it
  /// independently of this surface.
  /// </summary>
  public gp.gp_Ax1 Axis() {
    return new gp.gp_Ax1(SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfRevolution_Axis(swigCPtr), true);
  }

  public gp.gp_Pnt Location() {
    return new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfRevolution_Location(swigCPtr), true);
  }

  public gp.gp_Ax2 ReferencePlane() {
    return new gp.gp_Ax2(SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfRevolution_ReferencePlane(swigCPtr), true);
  }

  public override void UReverse() {
    SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfRevolution_UReverse(swigCPtr);
  }

  public override double UReversedParameter(double U) {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfRevolution_UReversedParameter(swigCPtr, U);
  }

  public override void VReverse() {
    SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfRevolution_VReverse(swigCPtr);
  }

  public override double VReversedParameter(double V) {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfRevolution_VReversedParameter(swigCPtr, V);
  }

  /// <summary>
  /// U and V are passed by reference to the native call, which can overwrite both in place. For
  /// example, U = 1.0 and V = 2.0 hold the native results when the call returns.
  /// </summary>
  public override void TransformParameters(ref double U, ref double V, gp.gp_Trsf T) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfRevolution_TransformParameters(swigCPtr, ref U, ref V, gp.gp_Trsf.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override gp.gp_GTrsf2d ParametricTransformation(gp.gp_Trsf T) {
    // The result wrapper is built before the exception check, so if an exception is pending the
    // wrapper is dropped unreturned.
    gp.gp_GTrsf2d ret = new gp.gp_GTrsf2d(SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfRevolution_ParametricTransformation(swigCPtr, gp.gp_Trsf.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native call fills all four doubles through their references, giving the U range in U1..U2
  /// and the V range in V1..V2.
  /// </summary>
  public override void Bounds(ref double U1, ref double U2, ref double V1, ref double V2) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfRevolution_Bounds(swigCPtr, ref U1, ref U2, ref V1, ref V2);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool IsUClosed() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfRevolution_IsUClosed(swigCPtr);
  }

  public override bool IsVClosed() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfRevolution_IsVClosed(swigCPtr);
  }

  /// <summary>
  /// N is passed unchanged to the native test, which gives the answer for continuity order N along
  /// U.
  /// </summary>
  public override bool IsCNu(int N) {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfRevolution_IsCNu(swigCPtr, N);
  }

  public override bool IsCNv(int N) {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfRevolution_IsCNv(swigCPtr, N);
  }

  public override bool IsUPeriodic() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfRevolution_IsUPeriodic(swigCPtr);
  }

  public override bool IsVPeriodic() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfRevolution_IsVPeriodic(swigCPtr);
  }

  /// <summary>
  /// Returns the iso-parametric curve at fixed U, wrapped as the base type Geom_Curve and owned by
  /// the new wrapper.
  /// </summary>
  public override Geom_Curve UIso(double U) {
    return new Geom_Curve(SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfRevolution_UIso(swigCPtr, U), true);
  }

  public override Geom_Curve VIso(double V) {
    return new Geom_Curve(SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfRevolution_VIso(swigCPtr, V), true);
  }

  /// <summary>
  /// P must already be a live wrapper. Only its native pointer is passed, so the point is written
  /// into P's native object and the reference P itself is never reassigned.
  /// </summary>
  public override void D0(double U, double V, ref gp.gp_Pnt P) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfRevolution_D0(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// As with D0, every output vector must be a preallocated wrapper whose native object receives
  /// the result.
  /// </summary>
  public override void D1(double U, double V, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfRevolution_D1(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D2(double U, double V, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V, ref gp.gp_Vec D2U, ref gp.gp_Vec D2V, ref gp.gp_Vec D2UV) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfRevolution_D2(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V), gp.gp_Vec.getCPtr(D2U), gp.gp_Vec.getCPtr(D2V), gp.gp_Vec.getCPtr(D2UV));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D3(double U, double V, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V, ref gp.gp_Vec D2U, ref gp.gp_Vec D2V, ref gp.gp_Vec D2UV, ref gp.gp_Vec D3U, ref gp.gp_Vec D3V, ref gp.gp_Vec D3UUV, ref gp.gp_Vec D3UVV) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfRevolution_D3(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V), gp.gp_Vec.getCPtr(D2U), gp.gp_Vec.getCPtr(D2V), gp.gp_Vec.getCPtr(D2UV), gp.gp_Vec.getCPtr(D3U), gp.gp_Vec.getCPtr(D3V), gp.gp_Vec.getCPtr(D3UUV), gp.gp_Vec.getCPtr(D3UVV));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the mixed derivative of order Nu in U and Nv in V as a new owning vector wrapper.
  /// </summary>
  public override gp.gp_Vec DN(double U, double V, int Nu, int Nv) {
    return new gp.gp_Vec(SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfRevolution_DN(swigCPtr, U, V, Nu, Nv), true);
  }

  public override void Transform(gp.gp_Trsf T) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfRevolution_Transform(swigCPtr, gp.gp_Trsf.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Geom_Geometry Copy() {
    // The copy is wrapped as Geom_Geometry, not as the derived type. Use DownCast to get a
    // Geom_SurfaceOfRevolution view.
    return new Geom_Geometry(SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfRevolution_Copy(swigCPtr), true);
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfRevolution_get_type_name();
  }

  /// <summary>
  /// Wraps whatever pointer the native downcast of T returns, giving it ownership, and then
  /// rethrows any pending native error.
  /// </summary>
  public static Geom_SurfaceOfRevolution DownCast(Standard.Standard_Transient T) {
    Geom_SurfaceOfRevolution ret = new Geom_SurfaceOfRevolution(SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfRevolution_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
