/*
 * Wraps a native parametric surface object behind a pointer and forwards every query to the native
 * library through OCCwrapCSharpPINVOKE. Each instance holds the native address in a HandleRef
 * together with an ownership flag, and Dispose or the finalizer releases the native object only
 * when that flag is set. The queries cover parameter bounds and continuity, closure and
 * periodicity, point and derivative evaluation, and accessors for the specific geometry behind the
 * surface. Results that are native objects come back as new wrappers that own their copy. Calls
 * that write into caller objects rethrow any exception the native layer recorded.
 */
namespace Adaptor3d {

using System;
using System.Runtime.InteropServices;
using SWIG;

public class Adaptor3d_Surface : IDisposable {
  /// <summary>
  /// Native address of the surface. HandleRef keeps this wrapper reachable for the duration of each
  /// native call, and a zero handle marks a disposed or empty wrapper.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native object; Dispose clears it before
  /// deleting.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers; it holds a reference that keeps the owning object reachable
  /// while this view of its memory exists.
  /// </summary>
  protected object swigParent;

  internal Adaptor3d_Surface(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used when the native object belongs to Parent. When cMemoryOwn is true the Parent argument is
  /// dropped, because this wrapper manages the memory itself.
  /// </summary>
  internal Adaptor3d_Surface(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Lets other wrappers pass this surface to native calls; a null argument yields a zero handle
  /// instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(Adaptor3d_Surface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path for wrappers that were never disposed explicitly; it shares the same release
  /// logic.
  /// </summary>
  ~Adaptor3d_Surface() {
    Dispose();
  }

  /// <summary>
  /// The first call deletes the native object if owned and zeroes the handle. Any later call finds
  /// the zero handle and only suppresses finalization. The lock keeps the finalizer and an explicit
  /// call from deleting the same pointer twice.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so that a re-entrant call cannot reach the delete a second
          // time.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Adaptor3d_Surface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual double FirstUParameter() {
    double ret = OCCwrapCSharpPINVOKE.Adaptor3d_Surface_FirstUParameter(swigCPtr);
    return ret;
  }

  public virtual double LastUParameter() {
    double ret = OCCwrapCSharpPINVOKE.Adaptor3d_Surface_LastUParameter(swigCPtr);
    return ret;
  }

  public virtual double FirstVParameter() {
    double ret = OCCwrapCSharpPINVOKE.Adaptor3d_Surface_FirstVParameter(swigCPtr);
    return ret;
  }

  public virtual double LastVParameter() {
    double ret = OCCwrapCSharpPINVOKE.Adaptor3d_Surface_LastVParameter(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native result is an int that is cast to the enum; a value outside the enum's members is
  /// kept as it is.
  /// </summary>
  public virtual GeomAbs.GeomAbs_Shape UContinuity() {
    GeomAbs.GeomAbs_Shape ret = (GeomAbs.GeomAbs_Shape)OCCwrapCSharpPINVOKE.Adaptor3d_Surface_UContinuity(swigCPtr);
    return ret;
  }

  public virtual GeomAbs.GeomAbs_Shape VContinuity() {
    GeomAbs.GeomAbs_Shape ret = (GeomAbs.GeomAbs_Shape)OCCwrapCSharpPINVOKE.Adaptor3d_Surface_VContinuity(swigCPtr);
    return ret;
  }

  public virtual int NbUIntervals(GeomAbs.GeomAbs_Shape S) {
    // The enum is passed to the native side as its integer value.
    int ret = OCCwrapCSharpPINVOKE.Adaptor3d_Surface_NbUIntervals(swigCPtr, (int)S);
    return ret;
  }

  public virtual int NbVIntervals(GeomAbs.GeomAbs_Shape S) {
    int ret = OCCwrapCSharpPINVOKE.Adaptor3d_Surface_NbVIntervals(swigCPtr, (int)S);
    return ret;
  }

  /// <summary>
  /// Writes interval bounds into the caller's array T. The native layer records any exception, and
  /// the check below rethrows it in managed code.
  /// </summary>
  public virtual void UIntervals(SWIGTYPE_p_TColStd_Array1OfReal T, GeomAbs.GeomAbs_Shape S) {
    OCCwrapCSharpPINVOKE.Adaptor3d_Surface_UIntervals(swigCPtr, SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(T), (int)S);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void VIntervals(SWIGTYPE_p_TColStd_Array1OfReal T, GeomAbs.GeomAbs_Shape S) {
    OCCwrapCSharpPINVOKE.Adaptor3d_Surface_VIntervals(swigCPtr, SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(T), (int)S);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning wrapper for the trimmed surface, so the caller disposes it independently
  /// of this one.
  /// </summary>
  public virtual Adaptor3d_HSurface UTrim(double First, double Last, double Tol) {
    Adaptor3d_HSurface ret = new Adaptor3d_HSurface(OCCwrapCSharpPINVOKE.Adaptor3d_Surface_UTrim(swigCPtr, First, Last, Tol), true);
    return ret;
  }

  public virtual Adaptor3d_HSurface VTrim(double First, double Last, double Tol) {
    Adaptor3d_HSurface ret = new Adaptor3d_HSurface(OCCwrapCSharpPINVOKE.Adaptor3d_Surface_VTrim(swigCPtr, First, Last, Tol), true);
    return ret;
  }

  public virtual bool IsUClosed() {
    bool ret = OCCwrapCSharpPINVOKE.Adaptor3d_Surface_IsUClosed(swigCPtr);
    return ret;
  }

  public virtual bool IsVClosed() {
    bool ret = OCCwrapCSharpPINVOKE.Adaptor3d_Surface_IsVClosed(swigCPtr);
    return ret;
  }

  public virtual bool IsUPeriodic() {
    bool ret = OCCwrapCSharpPINVOKE.Adaptor3d_Surface_IsUPeriodic(swigCPtr);
    return ret;
  }

  public virtual double UPeriod() {
    double ret = OCCwrapCSharpPINVOKE.Adaptor3d_Surface_UPeriod(swigCPtr);
    return ret;
  }

  public virtual bool IsVPeriodic() {
    bool ret = OCCwrapCSharpPINVOKE.Adaptor3d_Surface_IsVPeriodic(swigCPtr);
    return ret;
  }

  public virtual double VPeriod() {
    double ret = OCCwrapCSharpPINVOKE.Adaptor3d_Surface_VPeriod(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns an owned copy of the point at (U, V), unlike D0, which writes into an existing point.
  /// </summary>
  public virtual gp.gp_Pnt Value(double U, double V) {
    gp.gp_Pnt ret = new gp.gp_Pnt(OCCwrapCSharpPINVOKE.Adaptor3d_Surface_Value(swigCPtr, U, V), true);
    return ret;
  }

  /// <summary>
  /// The ref parameters are not reassigned; the native side fills the objects they already
  /// reference, so results reach the caller only through those instances.
  /// </summary>
  public virtual void D0(double U, double V, ref gp.gp_Pnt P) {
    OCCwrapCSharpPINVOKE.Adaptor3d_Surface_D0(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void D1(double U, double V, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V) {
    OCCwrapCSharpPINVOKE.Adaptor3d_Surface_D1(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void D2(double U, double V, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V, ref gp.gp_Vec D2U, ref gp.gp_Vec D2V, ref gp.gp_Vec D2UV) {
    OCCwrapCSharpPINVOKE.Adaptor3d_Surface_D2(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V), gp.gp_Vec.getCPtr(D2U), gp.gp_Vec.getCPtr(D2V), gp.gp_Vec.getCPtr(D2UV));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fills the point and all derivatives up to third order in one native call, each written into
  /// the matching passed vector.
  /// </summary>
  public virtual void D3(double U, double V, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V, ref gp.gp_Vec D2U, ref gp.gp_Vec D2V, ref gp.gp_Vec D2UV, ref gp.gp_Vec D3U, ref gp.gp_Vec D3V, ref gp.gp_Vec D3UUV, ref gp.gp_Vec D3UVV) {
    OCCwrapCSharpPINVOKE.Adaptor3d_Surface_D3(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V), gp.gp_Vec.getCPtr(D2U), gp.gp_Vec.getCPtr(D2V), gp.gp_Vec.getCPtr(D2UV), gp.gp_Vec.getCPtr(D3U), gp.gp_Vec.getCPtr(D3V), gp.gp_Vec.getCPtr(D3UUV), gp.gp_Vec.getCPtr(D3UVV));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Nu and Nv are the derivative orders in U and V; for example, Nu 1 and Nv 0 asks for the first
  /// derivative in U.
  /// </summary>
  public virtual gp.gp_Vec DN(double U, double V, int Nu, int Nv) {
    gp.gp_Vec ret = new gp.gp_Vec(OCCwrapCSharpPINVOKE.Adaptor3d_Surface_DN(swigCPtr, U, V, Nu, Nv), true);
    return ret;
  }

  /// <summary>
  /// Converts the 3D tolerance R3d into a parametric tolerance along U, computed natively.
  /// </summary>
  public virtual double UResolution(double R3d) {
    double ret = OCCwrapCSharpPINVOKE.Adaptor3d_Surface_UResolution(swigCPtr, R3d);
    return ret;
  }

  public virtual double VResolution(double R3d) {
    double ret = OCCwrapCSharpPINVOKE.Adaptor3d_Surface_VResolution(swigCPtr, R3d);
    return ret;
  }

  public virtual GeomAbs.GeomAbs_SurfaceType GetSurfaceType() {
    GeomAbs.GeomAbs_SurfaceType ret = (GeomAbs.GeomAbs_SurfaceType)OCCwrapCSharpPINVOKE.Adaptor3d_Surface_GetSurfaceType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each of these primitive accessors returns a new wrapper that owns its native result.
  /// </summary>
  public virtual gp.gp_Pln Plane() {
    gp.gp_Pln ret = new gp.gp_Pln(OCCwrapCSharpPINVOKE.Adaptor3d_Surface_Plane(swigCPtr), true);
    return ret;
  }

  public virtual gp.gp_Cylinder Cylinder() {
    gp.gp_Cylinder ret = new gp.gp_Cylinder(OCCwrapCSharpPINVOKE.Adaptor3d_Surface_Cylinder(swigCPtr), true);
    return ret;
  }

  public virtual gp.gp_Cone Cone() {
    gp.gp_Cone ret = new gp.gp_Cone(OCCwrapCSharpPINVOKE.Adaptor3d_Surface_Cone(swigCPtr), true);
    return ret;
  }

  public virtual gp.gp_Sphere Sphere() {
    gp.gp_Sphere ret = new gp.gp_Sphere(OCCwrapCSharpPINVOKE.Adaptor3d_Surface_Sphere(swigCPtr), true);
    return ret;
  }

  public virtual gp.gp_Torus Torus() {
    gp.gp_Torus ret = new gp.gp_Torus(OCCwrapCSharpPINVOKE.Adaptor3d_Surface_Torus(swigCPtr), true);
    return ret;
  }

  public virtual int UDegree() {
    int ret = OCCwrapCSharpPINVOKE.Adaptor3d_Surface_UDegree(swigCPtr);
    return ret;
  }

  public virtual int NbUPoles() {
    int ret = OCCwrapCSharpPINVOKE.Adaptor3d_Surface_NbUPoles(swigCPtr);
    return ret;
  }

  public virtual int VDegree() {
    int ret = OCCwrapCSharpPINVOKE.Adaptor3d_Surface_VDegree(swigCPtr);
    return ret;
  }

  public virtual int NbVPoles() {
    int ret = OCCwrapCSharpPINVOKE.Adaptor3d_Surface_NbVPoles(swigCPtr);
    return ret;
  }

  public virtual int NbUKnots() {
    int ret = OCCwrapCSharpPINVOKE.Adaptor3d_Surface_NbUKnots(swigCPtr);
    return ret;
  }

  public virtual int NbVKnots() {
    int ret = OCCwrapCSharpPINVOKE.Adaptor3d_Surface_NbVKnots(swigCPtr);
    return ret;
  }

  public virtual bool IsURational() {
    bool ret = OCCwrapCSharpPINVOKE.Adaptor3d_Surface_IsURational(swigCPtr);
    return ret;
  }

  public virtual bool IsVRational() {
    bool ret = OCCwrapCSharpPINVOKE.Adaptor3d_Surface_IsVRational(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Like the primitive accessors, this returns a new wrapper that owns its native object.
  /// </summary>
  public virtual Geom.Geom_BezierSurface Bezier() {
    Geom.Geom_BezierSurface ret = new Geom.Geom_BezierSurface(OCCwrapCSharpPINVOKE.Adaptor3d_Surface_Bezier(swigCPtr), true);
    return ret;
  }

  public virtual Geom.Geom_BSplineSurface BSpline() {
    Geom.Geom_BSplineSurface ret = new Geom.Geom_BSplineSurface(OCCwrapCSharpPINVOKE.Adaptor3d_Surface_BSpline(swigCPtr), true);
    return ret;
  }

  public virtual gp.gp_Ax1 AxeOfRevolution() {
    gp.gp_Ax1 ret = new gp.gp_Ax1(OCCwrapCSharpPINVOKE.Adaptor3d_Surface_AxeOfRevolution(swigCPtr), true);
    return ret;
  }

  public virtual gp.gp_Dir Direction() {
    gp.gp_Dir ret = new gp.gp_Dir(OCCwrapCSharpPINVOKE.Adaptor3d_Surface_Direction(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Wrapped with ownership, so disposing the returned curve deletes its native object.
  /// </summary>
  public virtual Adaptor3d_HCurve BasisCurve() {
    Adaptor3d_HCurve ret = new Adaptor3d_HCurve(OCCwrapCSharpPINVOKE.Adaptor3d_Surface_BasisCurve(swigCPtr), true);
    return ret;
  }

  public virtual Adaptor3d_HSurface BasisSurface() {
    Adaptor3d_HSurface ret = new Adaptor3d_HSurface(OCCwrapCSharpPINVOKE.Adaptor3d_Surface_BasisSurface(swigCPtr), true);
    return ret;
  }

  public virtual double OffsetValue() {
    double ret = OCCwrapCSharpPINVOKE.Adaptor3d_Surface_OffsetValue(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Creates a fresh native surface and takes ownership of it.
  /// </summary>
  public Adaptor3d_Surface() : this(OCCwrapCSharpPINVOKE.new_Adaptor3d_Surface(), true) {
  }

}

}
