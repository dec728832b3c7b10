/*
 * Wraps a native hidden-line surface object behind a managed handle, and each method forwards to a
 * P/Invoke entry point that takes the stored pointer as its first argument. A wrapper either
 * allocates a new native object that it owns or adopts an existing pointer, keeping a parent
 * reference when it does not own it. Surface(TopoDS_Face) and Projector hand a face and a
 * projector to the native side. The remaining methods return parameter bounds, continuity, closure
 * and periodicity, evaluated points and derivatives, and analytic or spline descriptors. Dispose
 * releases the native object at most once and is reached both explicitly and from the finalizer.
 */
namespace HLRBRep {
  using System;
  using System.Runtime.InteropServices;
  using gp;
  using Geom;
  using TColgp;
  using BRepAdaptor;
  using GeomAbs;
  using TopoDS;
  using HLRAlgo;

public class HLRBRep_Surface : IDisposable {
  /// <summary>
  /// Native pointer used by every call; Dispose replaces it with a zero handle, so calls made after
  /// disposal pass a null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; Dispose clears it before deleting,
  /// so a second Dispose or the finalizer cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for borrowed pointers, so the garbage collector cannot reclaim the parent while this
  /// wrapper is reachable.
  /// </summary>
  protected object swigParent;

  internal HLRBRep_Surface(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parent is stored only when cMemoryOwn is false; an owning wrapper needs nothing else kept
  /// alive.
  /// </summary>
  internal HLRBRep_Surface(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
  /// managed NullReferenceException.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(HLRBRep_Surface obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~HLRBRep_Surface() {
    Dispose();
  }

  /// <summary>
  /// Locks on this so the finalizer and an explicit call cannot race, and suppresses finalization
  /// even when the handle was already zero.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_HLRBRep_Surface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Allocates a fresh native object and passes true, so this wrapper is responsible for deleting
  /// it.
  /// </summary>
  public HLRBRep_Surface() : this(SWIG.OCCwrapCSharpPINVOKE.new_HLRBRep_Surface(), true) {
  }

  public void Projector(HLRAlgo_Projector Proj) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_Projector(swigCPtr, HLRAlgo_Projector.getCPtr(Proj));
  }

  /// <summary>
  /// The adaptor is created with ownership false and this as parent: it never deletes the native
  /// memory, and it keeps this wrapper reachable while it lives.
  /// </summary>
  public BRepAdaptor_Surface Surface() {
    return new BRepAdaptor_Surface(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_Surface__SWIG_0(swigCPtr), false, this);
  }

  public void Surface(TopoDS_Face F) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_Surface__SWIG_1(swigCPtr, TopoDS_Face.getCPtr(F));
    // Native errors are recorded and raised here as managed exceptions after the call returns;
    // methods without this check do not surface such errors.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsSide(double tolf, double toler) {
    return SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_IsSide(swigCPtr, tolf, toler);
  }

  public bool IsAbove(bool back, HLRBRep_Curve A, double tolC) {
    return SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_IsAbove(swigCPtr, back, HLRBRep_Curve.getCPtr(A), tolC);
  }

  public double FirstUParameter() {
    return SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_FirstUParameter(swigCPtr);
  }

  public double LastUParameter() {
    return SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_LastUParameter(swigCPtr);
  }

  public double FirstVParameter() {
    return SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_FirstVParameter(swigCPtr);
  }

  public double LastVParameter() {
    return SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_LastVParameter(swigCPtr);
  }

  public GeomAbs_Shape UContinuity() {
    // The native integer result is cast directly to the enum, so its values must match
    // GeomAbs_Shape's numbering.
    return (GeomAbs_Shape)SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_UContinuity(swigCPtr);
  }

  public GeomAbs_Shape VContinuity() {
    return (GeomAbs_Shape)SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_VContinuity(swigCPtr);
  }

  public int NbUIntervals(GeomAbs_Shape S) {
    // The enum travels as its integer value, the inverse of the cast in UContinuity.
    return SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_NbUIntervals(swigCPtr, (int)S);
  }

  public int NbVIntervals(GeomAbs_Shape S) {
    return SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_NbVIntervals(swigCPtr, (int)S);
  }

  public bool IsUClosed() {
    return SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_IsUClosed(swigCPtr);
  }

  public bool IsVClosed() {
    return SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_IsVClosed(swigCPtr);
  }

  public bool IsUPeriodic() {
    return SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_IsUPeriodic(swigCPtr);
  }

  public double UPeriod() {
    return SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_UPeriod(swigCPtr);
  }

  public bool IsVPeriodic() {
    return SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_IsVPeriodic(swigCPtr);
  }

  public double VPeriod() {
    return SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_VPeriod(swigCPtr);
  }

  public gp_Pnt Value(double U, double V) {
    // The returned point is created with ownership true, so it deletes its own native copy on
    // disposal.
    return new gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_Value(swigCPtr, U, V), true);
  }

  /// <summary>
  /// P is never reassigned here despite ref; the result reaches the caller only through the native
  /// object P points to, so P must be a live, non-null point.
  /// </summary>
  public void D0(double U, double V, ref gp_Pnt P) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_D0(swigCPtr, U, V, gp_Pnt.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void D1(double U, double V, ref gp_Pnt P, ref gp_Vec D1U, ref gp_Vec D1V) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_D1(swigCPtr, U, V, gp_Pnt.getCPtr(P), gp_Vec.getCPtr(D1U), gp_Vec.getCPtr(D1V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Every output vector is filled through its existing native object in the same way as D0, so all
  /// must be allocated beforehand.
  /// </summary>
  public void D2(double U, double V, ref gp_Pnt P, ref gp_Vec D1U, ref gp_Vec D1V, ref gp_Vec D2U, ref gp_Vec D2V, ref gp_Vec D2UV) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_D2(swigCPtr, U, V, gp_Pnt.getCPtr(P), gp_Vec.getCPtr(D1U), gp_Vec.getCPtr(D1V), gp_Vec.getCPtr(D2U), gp_Vec.getCPtr(D2V), gp_Vec.getCPtr(D2UV));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void D3(double U, double V, ref gp_Pnt P, ref gp_Vec D1U, ref gp_Vec D1V, ref gp_Vec D2U, ref gp_Vec D2V, ref gp_Vec D2UV, ref gp_Vec D3U, ref gp_Vec D3V, ref gp_Vec D3UUV, ref gp_Vec D3UVV) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_D3(swigCPtr, U, V, gp_Pnt.getCPtr(P), gp_Vec.getCPtr(D1U), gp_Vec.getCPtr(D1V), gp_Vec.getCPtr(D2U), gp_Vec.getCPtr(D2V), gp_Vec.getCPtr(D2UV), gp_Vec.getCPtr(D3U), gp_Vec.getCPtr(D3V), gp_Vec.getCPtr(D3UUV), gp_Vec.getCPtr(D3UVV));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Nu and Nv are passed unchanged as the derivative orders in U and V; the returned vector owns
  /// its native memory.
  /// </summary>
  public gp_Vec DN(double U, double V, int Nu, int Nv) {
    return new gp_Vec(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_DN(swigCPtr, U, V, Nu, Nv), true);
  }

  public GeomAbs_SurfaceType GetSurfaceType() {
    return (GeomAbs_SurfaceType)SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_GetSurfaceType(swigCPtr);
  }

  /// <summary>
  /// Plane, Cylinder, Cone, Sphere and Torus each return a newly owned wrapper around the value the
  /// native call hands back.
  /// </summary>
  public gp_Pln Plane() {
    return new gp_Pln(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_Plane(swigCPtr), true);
  }

  public gp_Cylinder Cylinder() {
    return new gp_Cylinder(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_Cylinder(swigCPtr), true);
  }

  public gp_Cone Cone() {
    return new gp_Cone(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_Cone(swigCPtr), true);
  }

  public gp_Sphere Sphere() {
    return new gp_Sphere(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_Sphere(swigCPtr), true);
  }

  public gp_Torus Torus() {
    return new gp_Torus(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_Torus(swigCPtr), true);
  }

  public int UDegree() {
    return SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_UDegree(swigCPtr);
  }

  public int NbUPoles() {
    return SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_NbUPoles(swigCPtr);
  }

  public int VDegree() {
    return SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_VDegree(swigCPtr);
  }

  public int NbVPoles() {
    return SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_NbVPoles(swigCPtr);
  }

  public int NbUKnots() {
    return SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_NbUKnots(swigCPtr);
  }

  public int NbVKnots() {
    return SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_NbVKnots(swigCPtr);
  }

  /// <summary>
  /// Like the analytic getters, the axis is wrapped with ownership true.
  /// </summary>
  public gp_Ax1 Axis() {
    return new gp_Ax1(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_Axis(swigCPtr), true);
  }

}

}
