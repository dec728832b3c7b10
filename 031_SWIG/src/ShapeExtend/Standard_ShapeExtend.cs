/*
 * Wraps two native shape-extension objects for C#: a composite surface built from a grid of patch
 * surfaces, and an explorer that regroups shapes between sequences, lists and compounds. Each
 * wrapper holds a HandleRef to its native object and a flag saying whether it must delete that
 * object. Each call forwards that handle and its arguments' handles to an entry in
 * OCCwrapCSharpPINVOKE. Calls that can fail natively are followed by a SWIGPendingException check,
 * which rethrows in C# any error the native call recorded. Returned objects are new wrappers, and
 * their ownership flag decides whether disposing them deletes the native object.
 */
using System;
using System.Runtime.InteropServices;

namespace ShapeExtend {

/// <summary>
/// Surface made of patches indexed by (i, j), with joint values relating each patch's local
/// parameters to one global parameter space. It overrides the Geom_Surface members so it can be
/// used wherever a base surface is expected.
/// </summary>
public class ShapeExtend_CompositeSurface : Geom.Geom_Surface {
  /// <summary>
  /// Wraps an existing native pointer and hands both the pointer and the ownership flag to the
  /// Geom_Surface constructor. The public constructors and DownCast all go through it.
  /// </summary>
  internal ShapeExtend_CompositeSurface(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Releases the native composite surface, then lets the base class run its own disposal. The lock
  /// serializes concurrent calls on one instance. A second call finds the handle already at
  /// IntPtr.Zero and skips the delete, so this method deletes the native object at most once.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_ShapeExtend_CompositeSurface(swigCPtr);
        }
        // Zero the handle whether or not this instance owned the object, so later calls through
        // this wrapper pass a null pointer instead of a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The native object is already released at this point, so finalization has nothing left to
      // do.
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates an empty native composite surface owned by this wrapper; one of the Init overloads can
  /// then supply the patch grid.
  /// </summary>
  public ShapeExtend_CompositeSurface() : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeExtend_CompositeSurface__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds from a two-dimensional array of patch surfaces, with param passed to the native side as
  /// its integer enum value.
  /// </summary>
  public ShapeExtend_CompositeSurface(SWIG.SWIGTYPE_p_Handle_TColGeom_HArray2OfSurface GridSurf, ShapeExtend_Parametrisation param) : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeExtend_CompositeSurface__SWIG_1(SWIG.SWIGTYPE_p_Handle_TColGeom_HArray2OfSurface.getCPtr(GridSurf), (int)param), true) {
    // Rethrows any error the native constructor recorded, after the wrapper has been set up with
    // ownership true.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public ShapeExtend_CompositeSurface(SWIG.SWIGTYPE_p_Handle_TColGeom_HArray2OfSurface GridSurf) : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeExtend_CompositeSurface__SWIG_2(SWIG.SWIGTYPE_p_Handle_TColGeom_HArray2OfSurface.getCPtr(GridSurf)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Supplies explicit U and V joint parameter arrays together with the patch grid.
  /// </summary>
  public ShapeExtend_CompositeSurface(SWIG.SWIGTYPE_p_Handle_TColGeom_HArray2OfSurface GridSurf, SWIG.SWIGTYPE_p_TColStd_Array1OfReal UJoints, SWIG.SWIGTYPE_p_TColStd_Array1OfReal VJoints) : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeExtend_CompositeSurface__SWIG_3(SWIG.SWIGTYPE_p_Handle_TColGeom_HArray2OfSurface.getCPtr(GridSurf), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(UJoints), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(VJoints)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three Init overloads take the same arguments as the three non-default constructors but
  /// reinitialize this existing native object. The bool is the native result, and a recorded native
  /// error is rethrown instead.
  /// </summary>
  public bool Init(SWIG.SWIGTYPE_p_Handle_TColGeom_HArray2OfSurface GridSurf, ShapeExtend_Parametrisation param) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_Init__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_Handle_TColGeom_HArray2OfSurface.getCPtr(GridSurf), (int)param);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Init(SWIG.SWIGTYPE_p_Handle_TColGeom_HArray2OfSurface GridSurf) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_Init__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_Handle_TColGeom_HArray2OfSurface.getCPtr(GridSurf));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Init(SWIG.SWIGTYPE_p_Handle_TColGeom_HArray2OfSurface GridSurf, SWIG.SWIGTYPE_p_TColStd_Array1OfReal UJoints, SWIG.SWIGTYPE_p_TColStd_Array1OfReal VJoints) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_Init__SWIG_2(swigCPtr, SWIG.SWIGTYPE_p_Handle_TColGeom_HArray2OfSurface.getCPtr(GridSurf), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(UJoints), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(VJoints));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// NbUPatches and NbVPatches read the grid dimensions from the native object and do not check for
  /// pending native errors.
  /// </summary>
  public int NbUPatches() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_NbUPatches(swigCPtr);
    return ret;
  }

  public int NbVPatches() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_NbVPatches(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns an owning wrapper (flag true) around the patch at grid index (i, j), so disposing the
  /// returned Geom_Surface releases that handle.
  /// </summary>
  public Geom.Geom_Surface Patch(int i, int j) {
    Geom.Geom_Surface ret = new Geom.Geom_Surface(SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_Patch__SWIG_0(swigCPtr, i, j), true);
    return ret;
  }

  public SWIG.SWIGTYPE_p_Handle_TColGeom_HArray2OfSurface Patches() {
    // The array wrapper is created with ownership false, unlike UJointValues and VJointValues,
    // which pass true for their returned arrays.
    SWIG.SWIGTYPE_p_Handle_TColGeom_HArray2OfSurface ret = new SWIG.SWIGTYPE_p_Handle_TColGeom_HArray2OfSurface(SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_Patches(swigCPtr), false);
    return ret;
  }

  public SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfReal UJointValues() {
    SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfReal ret = new SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfReal(SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_UJointValues(swigCPtr), true);
    return ret;
  }

  public SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfReal VJointValues() {
    SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfReal ret = new SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfReal(SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_VJointValues(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Returns a single joint value by index, whereas UJointValues returns the whole array as a new
  /// owned wrapper.
  /// </summary>
  public double UJointValue(int i) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_UJointValue(swigCPtr, i);
    return ret;
  }

  public double VJointValue(int j) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_VJointValue(swigCPtr, j);
    return ret;
  }

  /// <summary>
  /// Replaces the U joint values from a plain array. The bool is the native result, and a recorded
  /// native error is rethrown.
  /// </summary>
  public bool SetUJointValues(SWIG.SWIGTYPE_p_TColStd_Array1OfReal UJoints) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_SetUJointValues(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(UJoints));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetVJointValues(SWIG.SWIGTYPE_p_TColStd_Array1OfReal VJoints) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_SetVJointValues(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(VJoints));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// SetUFirstValue and SetVFirstValue pass only a start value and, unlike the joint-array setters,
  /// do not check for pending native errors.
  /// </summary>
  public void SetUFirstValue(double UFirst) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_SetUFirstValue(swigCPtr, UFirst);
  }

  public void SetVFirstValue(double VFirst) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_SetVFirstValue(swigCPtr, VFirst);
  }

  /// <summary>
  /// Asks the native object for the U patch index of global parameter U; LocateUVPoint answers for
  /// both directions in one call.
  /// </summary>
  public int LocateUParameter(double U) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_LocateUParameter(swigCPtr, U);
    return ret;
  }

  public int LocateVParameter(double V) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_LocateVParameter(swigCPtr, V);
    return ret;
  }

  /// <summary>
  /// i and j are ref ints marshalled straight to the native call, which writes the located indices
  /// back into the caller's variables.
  /// </summary>
  public void LocateUVPoint(gp.gp_Pnt2d pnt, ref int i, ref int j) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_LocateUVPoint(swigCPtr, gp.gp_Pnt2d.getCPtr(pnt), ref i, ref j);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like Patch(i, j), the (U, V) and point overloads return owning wrappers, but only the point
  /// form checks for a pending native error.
  /// </summary>
  public Geom.Geom_Surface Patch(double U, double V) {
    Geom.Geom_Surface ret = new Geom.Geom_Surface(SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_Patch__SWIG_1(swigCPtr, U, V), true);
    return ret;
  }

  public Geom.Geom_Surface Patch(gp.gp_Pnt2d pnt) {
    Geom.Geom_Surface ret = new Geom.Geom_Surface(SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_Patch__SWIG_2(swigCPtr, gp.gp_Pnt2d.getCPtr(pnt)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The scalar conversions work on one coordinate for patch (i, j) in each direction. The point
  /// forms LocalToGlobal and GlobalToLocal handle both coordinates and return new owned gp_Pnt2d
  /// wrappers.
  /// </summary>
  public double ULocalToGlobal(int i, int j, double u) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_ULocalToGlobal(swigCPtr, i, j, u);
    return ret;
  }

  public double VLocalToGlobal(int i, int j, double v) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_VLocalToGlobal(swigCPtr, i, j, v);
    return ret;
  }

  public gp.gp_Pnt2d LocalToGlobal(int i, int j, gp.gp_Pnt2d uv) {
    gp.gp_Pnt2d ret = new gp.gp_Pnt2d(SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_LocalToGlobal(swigCPtr, i, j, gp.gp_Pnt2d.getCPtr(uv)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double UGlobalToLocal(int i, int j, double U) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_UGlobalToLocal(swigCPtr, i, j, U);
    return ret;
  }

  public double VGlobalToLocal(int i, int j, double V) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_VGlobalToLocal(swigCPtr, i, j, V);
    return ret;
  }

  public gp.gp_Pnt2d GlobalToLocal(int i, int j, gp.gp_Pnt2d UV) {
    gp.gp_Pnt2d ret = new gp.gp_Pnt2d(SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_GlobalToLocal(swigCPtr, i, j, gp.gp_Pnt2d.getCPtr(UV)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// uFact comes back through a ref double. Trsf crosses to native code only as a handle, so the
  /// native call works on the existing gp_Trsf2d, and the caller's reference is never replaced
  /// despite the ref keyword.
  /// </summary>
  public bool GlobalToLocalTransformation(int i, int j, ref double uFact, ref gp.gp_Trsf2d Trsf) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_GlobalToLocalTransformation(swigCPtr, i, j, ref uFact, gp.gp_Trsf2d.getCPtr(Trsf));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Acts on the native surface in place and rethrows a recorded native error.
  /// </summary>
  public override void Transform(gp.gp_Trsf T) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_Transform(swigCPtr, gp.gp_Trsf.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native copy as a plain Geom_Geometry that owns its pointer, not as a
  /// ShapeExtend_CompositeSurface wrapper.
  /// </summary>
  public override Geom.Geom_Geometry Copy() {
    Geom.Geom_Geometry ret = new Geom.Geom_Geometry(SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_Copy(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// UReverse and VReverse act on the native surface in place and return nothing.
  /// </summary>
  public override void UReverse() {
    SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_UReverse(swigCPtr);
  }

  public override double UReversedParameter(double U) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_UReversedParameter(swigCPtr, U);
    return ret;
  }

  public override void VReverse() {
    SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_VReverse(swigCPtr);
  }

  public override double VReversedParameter(double V) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_VReversedParameter(swigCPtr, V);
    return ret;
  }

  /// <summary>
  /// The four bounds come back through ref doubles written by the native call.
  /// </summary>
  public override void Bounds(ref double U1, ref double U2, ref double V1, ref double V2) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_Bounds(swigCPtr, ref U1, ref U2, ref V1, ref V2);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool IsUClosed() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_IsUClosed(swigCPtr);
    return ret;
  }

  public override bool IsVClosed() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_IsVClosed(swigCPtr);
    return ret;
  }

  public override bool IsUPeriodic() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_IsUPeriodic(swigCPtr);
    return ret;
  }

  public override bool IsVPeriodic() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_IsVPeriodic(swigCPtr);
    return ret;
  }

  public override Geom.Geom_Curve UIso(double U) {
    Geom.Geom_Curve ret = new Geom.Geom_Curve(SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_UIso(swigCPtr, U), true);
    return ret;
  }

  public override Geom.Geom_Curve VIso(double V) {
    Geom.Geom_Curve ret = new Geom.Geom_Curve(SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_VIso(swigCPtr, V), true);
    return ret;
  }

  public override GeomAbs.GeomAbs_Shape Continuity() {
    // The native continuity code arrives as an int and is cast to GeomAbs_Shape by numeric value,
    // so the C# enum must keep the native ordering.
    GeomAbs.GeomAbs_Shape ret = (GeomAbs.GeomAbs_Shape)SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_Continuity(swigCPtr);
    return ret;
  }

  public override bool IsCNu(int N) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_IsCNu(swigCPtr, N);
    return ret;
  }

  public override bool IsCNv(int N) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_IsCNv(swigCPtr, N);
    return ret;
  }

  /// <summary>
  /// D0 through D3 pass only the handles of the gp objects supplied, so results land in those
  /// existing objects. The C# references are never reassigned, so callers must pass objects to be
  /// filled.
  /// </summary>
  public override void D0(double U, double V, ref gp.gp_Pnt P) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_D0(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D1(double U, double V, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_D1(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D2(double U, double V, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V, ref gp.gp_Vec D2U, ref gp.gp_Vec D2V, ref gp.gp_Vec D2UV) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_D2(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V), gp.gp_Vec.getCPtr(D2U), gp.gp_Vec.getCPtr(D2V), gp.gp_Vec.getCPtr(D2UV));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D3(double U, double V, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V, ref gp.gp_Vec D2U, ref gp.gp_Vec D2V, ref gp.gp_Vec D2UV, ref gp.gp_Vec D3U, ref gp.gp_Vec D3V, ref gp.gp_Vec D3UUV, ref gp.gp_Vec D3UVV) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_D3(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V), gp.gp_Vec.getCPtr(D2U), gp.gp_Vec.getCPtr(D2V), gp.gp_Vec.getCPtr(D2UV), gp.gp_Vec.getCPtr(D3U), gp.gp_Vec.getCPtr(D3V), gp.gp_Vec.getCPtr(D3UUV), gp.gp_Vec.getCPtr(D3UVV));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owned gp_Vec for derivative orders Nu and Nv at (U, V).
  /// </summary>
  public override gp.gp_Vec DN(double U, double V, int Nu, int Nv) {
    gp.gp_Vec ret = new gp.gp_Vec(SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_DN(swigCPtr, U, V, Nu, Nv), true);
    return ret;
  }

  /// <summary>
  /// Evaluates the composite at a global 2D parameter point and returns a new owned gp_Pnt.
  /// </summary>
  public gp.gp_Pnt Value(gp.gp_Pnt2d pnt) {
    gp.gp_Pnt ret = new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_Value(swigCPtr, gp.gp_Pnt2d.getCPtr(pnt)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native object to recompute its joint values; the parameterless overload leaves the
  /// parametrisation to the native default.
  /// </summary>
  public void ComputeJointValues(ShapeExtend_Parametrisation param) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_ComputeJointValues__SWIG_0(swigCPtr, (int)param);
  }

  public void ComputeJointValues() {
    SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_ComputeJointValues__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Returns the native connectivity result for tolerance prec, without a pending-error check.
  /// </summary>
  public bool CheckConnectivity(double prec) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_CheckConnectivity(swigCPtr, prec);
    return ret;
  }

  /// <summary>
  /// Static, so it returns the native type name without needing an instance.
  /// </summary>
  public static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_get_type_name();
    return ret;
  }

  /// <summary>
  /// Wraps the native downcast result with ownership true as a new wrapper separate from T, so
  /// disposing one does not dispose the other.
  /// </summary>
  public static ShapeExtend_CompositeSurface DownCast(Standard.Standard_Transient T) {
    ShapeExtend_CompositeSurface ret = new ShapeExtend_CompositeSurface(SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

/// <summary>
/// Wrapper over a native explorer whose methods convert shapes between sequences, lists and
/// compounds, classify and sort shapes, and split a sequence by shape type.
/// </summary>
public class ShapeExtend_Explorer : IDisposable {
  /// <summary>
  /// Handle to the native explorer, reset to IntPtr.Zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native explorer.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Reference held only to keep another object alive while this wrapper borrows memory it owns.
  /// </summary>
  protected object swigParent;

  internal ShapeExtend_Explorer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parent is stored only for a non-owning wrapper, so the garbage collector cannot reclaim
  /// the owner while this wrapper still points into its memory.
  /// </summary>
  internal ShapeExtend_Explorer(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the C#
  /// side throwing NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(ShapeExtend_Explorer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// If Dispose was never called, the finalizer runs it so an owned native object still gets
  /// deleted.
  /// </summary>
  ~ShapeExtend_Explorer() {
    Dispose();
  }

  /// <summary>
  /// Uses the same release steps as the composite surface, with no base class to call. A manual
  /// Dispose suppresses the finalizer, and a repeated call sees the zero handle, so the delete runs
  /// at most once.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_ShapeExtend_Explorer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public ShapeExtend_Explorer() : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeExtend_Explorer(), true) {
  }

  /// <summary>
  /// Builds a compound from the given shape sequence and returns it as an owning TopoDS_Shape
  /// wrapper.
  /// </summary>
  public TopoDS.TopoDS_Shape CompoundFromSeq(SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape seqval) {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_Explorer_CompoundFromSeq(swigCPtr, SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape.getCPtr(seqval)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// expcomp is forwarded unchanged, and the resulting sequence is wrapped with ownership true.
  /// </summary>
  public SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape SeqFromCompound(TopoDS.TopoDS_Shape comp, bool expcomp) {
    SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape ret = new SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape(SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_Explorer_SeqFromCompound(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(comp), expcomp), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ListFromSeq fills lisval instead of returning a list, and clear is passed straight through.
  /// The shorter overload omits clear, leaving it to the native default.
  /// </summary>
  public void ListFromSeq(SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape seqval, SWIG.SWIGTYPE_p_TopTools_ListOfShape lisval, bool clear) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_Explorer_ListFromSeq__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape.getCPtr(seqval), SWIG.SWIGTYPE_p_TopTools_ListOfShape.getCPtr(lisval), clear);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ListFromSeq(SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape seqval, SWIG.SWIGTYPE_p_TopTools_ListOfShape lisval) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_Explorer_ListFromSeq__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape.getCPtr(seqval), SWIG.SWIGTYPE_p_TopTools_ListOfShape.getCPtr(lisval));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape SeqFromList(SWIG.SWIGTYPE_p_TopTools_ListOfShape lisval) {
    SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape ret = new SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape(SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_Explorer_SeqFromList(swigCPtr, SWIG.SWIGTYPE_p_TopTools_ListOfShape.getCPtr(lisval)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native shape type comes back as an int and is cast to TopAbs_ShapeEnum by value.
  /// </summary>
  public TopAbs.TopAbs_ShapeEnum ShapeType(TopoDS.TopoDS_Shape shape, bool compound) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_Explorer_ShapeType(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(shape), compound);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return (TopAbs.TopAbs_ShapeEnum)ret;
  }

  /// <summary>
  /// type is passed as its int value and the explore and compound flags are passed unchanged; the
  /// result is returned as an owned TopoDS_Shape.
  /// </summary>
  public TopoDS.TopoDS_Shape SortedCompound(TopoDS.TopoDS_Shape shape, TopAbs.TopAbs_ShapeEnum type, bool explore, bool compound) {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_Explorer_SortedCompound(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(shape), (int)type, explore, compound), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// All nine sequences go across only as handles and nothing is returned, so any result lands in
  /// sequence objects the caller supplied.
  /// </summary>
  public void DispatchList(SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape list, SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape vertices, SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape edges, SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape wires, SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape faces, SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape shells, SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape solids, SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape compsols, SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape compounds) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_Explorer_DispatchList(swigCPtr, SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape.getCPtr(list), SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape.getCPtr(vertices), SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape.getCPtr(edges), SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape.getCPtr(wires), SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape.getCPtr(faces), SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape.getCPtr(shells), SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape.getCPtr(solids), SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape.getCPtr(compsols), SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape.getCPtr(compounds));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
