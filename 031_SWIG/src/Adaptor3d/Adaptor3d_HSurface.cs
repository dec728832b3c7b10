/*
 * Wraps a native parametric surface object so .NET code can query it. Each instance method passes
 * the stored handle and its arguments to the OCCwrapCSharpPINVOKE entry point of the same name and
 * converts what comes back. Numbers and booleans return directly, and enums travel as int and are
 * cast. Object results are wrapped in new managed objects, most of which own their native memory.
 * Every call that takes an object argument checks the pending-exception slot afterwards, so a
 * native failure surfaces as a managed exception. Dispose releases the native object at most once
 * and leaves a zero handle behind.
 */
namespace Adaptor3d {

using System;
using System.Runtime.InteropServices;

public class Adaptor3d_HSurface : MMgt.MMgt_TShared {
  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object. Wrappers built here around
  /// freshly returned pointers pass true, so they own and later free that memory.
  /// </summary>
  internal Adaptor3d_HSurface(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    // Locking on the instance serializes concurrent Dispose calls, so two threads cannot both see
    // a live owned handle and delete it twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a repeated Dispose skips the native delete
          // even if the handle check were reached again.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Adaptor3d_HSurface(swigCPtr);
        }
        // Replacing the handle with IntPtr.Zero makes any later Dispose a no-op; a method called
        // after this passes a zero handle to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The native side is already released, so no finalizer run is needed; base.Dispose then runs
      // the parent's own cleanup inside the same lock.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual Adaptor3d_Surface Surface() {
    // Passing false means disposing the returned Adaptor3d_Surface never deletes the native
    // surface it points at; this wrapper is also handed to its constructor as the third argument.
    return new Adaptor3d_Surface(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HSurface_Surface(swigCPtr), false, this);
  }

  public double FirstUParameter() {
    return SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HSurface_FirstUParameter(swigCPtr);
  }

  public double LastUParameter() {
    return SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HSurface_LastUParameter(swigCPtr);
  }

  public double FirstVParameter() {
    return SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HSurface_FirstVParameter(swigCPtr);
  }

  public double LastVParameter() {
    return SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HSurface_LastVParameter(swigCPtr);
  }

  public GeomAbs.GeomAbs_Shape UContinuity() {
    return (GeomAbs.GeomAbs_Shape)SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HSurface_UContinuity(swigCPtr);
  }

  public GeomAbs.GeomAbs_Shape VContinuity() {
    return (GeomAbs.GeomAbs_Shape)SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HSurface_VContinuity(swigCPtr);
  }

  public int NbUIntervals(GeomAbs.GeomAbs_Shape S) {
    // The GeomAbs_Shape enum is cast to int because the native entry point takes the continuity
    // level as a plain integer.
    return SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HSurface_NbUIntervals(swigCPtr, (int)S);
  }

  public int NbVIntervals(GeomAbs.GeomAbs_Shape S) {
    return SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HSurface_NbVIntervals(swigCPtr, (int)S);
  }

  public void UIntervals(SWIG.SWIGTYPE_p_TColStd_Array1OfReal T, GeomAbs.GeomAbs_Shape S) {
    // T is not replaced: native code fills the array that T's pointer refers to in place. An error
    // raised during that call is stored and rethrown by the next line.
    SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HSurface_UIntervals(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(T), (int)S);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void VIntervals(SWIG.SWIGTYPE_p_TColStd_Array1OfReal T, GeomAbs.GeomAbs_Shape S) {
    SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HSurface_VIntervals(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(T), (int)S);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Adaptor3d_HSurface UTrim(double First, double Last, double Tol) {
    // The native result is wrapped with ownership true, so the caller must Dispose the returned
    // surface to free it. The same holds for VTrim and BasisSurface.
    return new Adaptor3d_HSurface(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HSurface_UTrim(swigCPtr, First, Last, Tol), true);
  }

  public Adaptor3d_HSurface VTrim(double First, double Last, double Tol) {
    return new Adaptor3d_HSurface(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HSurface_VTrim(swigCPtr, First, Last, Tol), true);
  }

  public bool IsUClosed() {
    return SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HSurface_IsUClosed(swigCPtr);
  }

  public bool IsVClosed() {
    return SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HSurface_IsVClosed(swigCPtr);
  }

  public bool IsUPeriodic() {
    return SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HSurface_IsUPeriodic(swigCPtr);
  }

  public double UPeriod() {
    return SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HSurface_UPeriod(swigCPtr);
  }

  public bool IsVPeriodic() {
    return SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HSurface_IsVPeriodic(swigCPtr);
  }

  public double VPeriod() {
    return SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HSurface_VPeriod(swigCPtr);
  }

  public gp.gp_Pnt Value(double U, double V) {
    // Each call allocates a new owning point. D0 instead writes into a point the caller already
    // holds, which avoids an allocation per evaluation.
    return new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HSurface_Value(swigCPtr, U, V), true);
  }

  public void D0(double U, double V, ref gp.gp_Pnt P) {
    // Only the native pointer of P is passed, so the result lands in the object P already refers
    // to; the ref variable itself is never reassigned here.
    SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HSurface_D0(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void D1(double U, double V, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V) {
    // P, D1U and D1V must each refer to an existing object, since their native pointers receive
    // the point and the two first-order partial derivatives. D2 and D3 follow the same pattern
    // with more outputs.
    SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HSurface_D1(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void D2(double U, double V, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V, ref gp.gp_Vec D2U, ref gp.gp_Vec D2V, ref gp.gp_Vec D2UV) {
    SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HSurface_D2(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V), gp.gp_Vec.getCPtr(D2U), gp.gp_Vec.getCPtr(D2V), gp.gp_Vec.getCPtr(D2UV));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void D3(double U, double V, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V, ref gp.gp_Vec D2U, ref gp.gp_Vec D2V, ref gp.gp_Vec D2UV, ref gp.gp_Vec D3U, ref gp.gp_Vec D3V, ref gp.gp_Vec D3UUV, ref gp.gp_Vec D3UVV) {
    SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HSurface_D3(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V), gp.gp_Vec.getCPtr(D2U), gp.gp_Vec.getCPtr(D2V), gp.gp_Vec.getCPtr(D2UV), gp.gp_Vec.getCPtr(D3U), gp.gp_Vec.getCPtr(D3V), gp.gp_Vec.getCPtr(D3UUV), gp.gp_Vec.getCPtr(D3UVV));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_Vec DN(double U, double V, int Nu, int Nv) {
    // Nu and Nv are passed through unchanged as the derivative orders in U and V. The returned
    // vector is a new owning wrapper.
    return new gp.gp_Vec(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HSurface_DN(swigCPtr, U, V, Nu, Nv), true);
  }

  public double UResolution(double R3d) {
    return SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HSurface_UResolution(swigCPtr, R3d);
  }

  public double VResolution(double R3d) {
    return SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HSurface_VResolution(swigCPtr, R3d);
  }

  public GeomAbs.GeomAbs_SurfaceType GetSurfaceType() {
    // The native int is cast to GeomAbs_SurfaceType. No check is made here that the value is a
    // defined member of the enum.
    return (GeomAbs.GeomAbs_SurfaceType)SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HSurface_GetSurfaceType(swigCPtr);
  }

  public gp.gp_Pln Plane() {
    // Plane, Cylinder, Cone, Sphere and Torus each wrap their result as a new owning object, so
    // every call yields a separate wrapper to dispose.
    return new gp.gp_Pln(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HSurface_Plane(swigCPtr), true);
  }

  public gp.gp_Cylinder Cylinder() {
    return new gp.gp_Cylinder(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HSurface_Cylinder(swigCPtr), true);
  }

  public gp.gp_Cone Cone() {
    return new gp.gp_Cone(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HSurface_Cone(swigCPtr), true);
  }

  public gp.gp_Sphere Sphere() {
    return new gp.gp_Sphere(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HSurface_Sphere(swigCPtr), true);
  }

  public gp.gp_Torus Torus() {
    return new gp.gp_Torus(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HSurface_Torus(swigCPtr), true);
  }

  public int UDegree() {
    return SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HSurface_UDegree(swigCPtr);
  }

  public int NbUPoles() {
    return SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HSurface_NbUPoles(swigCPtr);
  }

  public int VDegree() {
    return SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HSurface_VDegree(swigCPtr);
  }

  public int NbVPoles() {
    return SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HSurface_NbVPoles(swigCPtr);
  }

  public int NbUKnots() {
    return SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HSurface_NbUKnots(swigCPtr);
  }

  public int NbVKnots() {
    return SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HSurface_NbVKnots(swigCPtr);
  }

  public bool IsURational() {
    return SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HSurface_IsURational(swigCPtr);
  }

  public bool IsVRational() {
    return SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HSurface_IsVRational(swigCPtr);
  }

  public Geom.Geom_BezierSurface Bezier() {
    // The returned Geom_BezierSurface owns its native pointer; BSpline behaves the same way.
    return new Geom.Geom_BezierSurface(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HSurface_Bezier(swigCPtr), true);
  }

  public Geom.Geom_BSplineSurface BSpline() {
    return new Geom.Geom_BSplineSurface(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HSurface_BSpline(swigCPtr), true);
  }

  public gp.gp_Ax1 AxeOfRevolution() {
    return new gp.gp_Ax1(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HSurface_AxeOfRevolution(swigCPtr), true);
  }

  public gp.gp_Dir Direction() {
    return new gp.gp_Dir(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HSurface_Direction(swigCPtr), true);
  }

  public Adaptor3d_HCurve BasisCurve() {
    // The basis curve comes back as a new owning Adaptor3d_HCurve, independent of this wrapper's
    // ownership flag.
    return new Adaptor3d_HCurve(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HSurface_BasisCurve(swigCPtr), true);
  }

  public Adaptor3d_HSurface BasisSurface() {
    return new Adaptor3d_HSurface(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HSurface_BasisSurface(swigCPtr), true);
  }

  public double OffsetValue() {
    return SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HSurface_OffsetValue(swigCPtr);
  }

  public static string get_type_name() {
    // Static: it needs no instance handle and returns the native type name as a managed string.
    return SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HSurface_get_type_name();
  }

  public static Adaptor3d_HSurface DownCast(Standard.Standard_Transient T) {
    // The result is wrapped with ownership true before the pending-exception check, and T is
    // passed as a plain Standard_Transient pointer.
    Adaptor3d_HSurface ret = new Adaptor3d_HSurface(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HSurface_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
