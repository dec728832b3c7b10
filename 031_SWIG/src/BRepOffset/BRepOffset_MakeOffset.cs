/*
 * Wraps a native offset builder. A shape, an offset value and a tolerance go in, either through a
 * constructor or through Initialize on an instance made with the parameterless constructor, and an
 * offset or thick result comes back as a shape. The shorter constructor and Initialize overloads
 * each drop the last parameter of the next longer one and call their own native entry point, so
 * the settings left out are decided natively. The per-face setters, the two Make methods and the
 * result getters all pass the same native pointer, so they read and change one shared native
 * state. Memory follows an owned-or-borrowed handle scheme: Dispose deletes only what this wrapper
 * owns.
 */
namespace BRepOffset {
using System;

public class BRepOffset_MakeOffset : IDisposable {
  /// <summary>
  /// The HandleRef pairs the native pointer with this wrapper, which keeps the wrapper reachable
  /// until each native call that receives it has returned.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; a borrowed wrapper leaves deletion to its owner.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;

  internal BRepOffset_MakeOffset(IntPtr cPtr , bool cMemoryOwn ) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr );
	}

  internal BRepOffset_MakeOffset(IntPtr cPtr , bool cMemoryOwn , object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr );
	if (!cMemoryOwn) {
	  swigParent=Parent;
	}
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(BRepOffset_MakeOffset obj) {
	if (obj!=null) {
	  return obj.swigCPtr;
	} else {
	  return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
	}
  }

  ~BRepOffset_MakeOffset() {
    Dispose();
  }

  public virtual void Dispose() {
	// Locking serialises concurrent Dispose calls. After the first run the handle is zero, so
	// later runs skip the delete and only suppress finalization again.
	lock(this) {
	  if(swigCPtr.Handle != System.IntPtr.Zero) {
	    if (swigCMemOwn) {
		  swigCMemOwn = false;
		  SWIG.OCCwrapCSharpPINVOKE.delete_BRepOffset_MakeOffset(swigCPtr);
		}
		swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
	  }
	  GC.SuppressFinalize(this);
    }
  }

  public BRepOffset_MakeOffset() : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepOffset_MakeOffset__SWIG_0(), true) {
  }

  /// <summary>
  /// Enum arguments cross as their int values. The pending-exception check runs only after the
  /// chained constructor has already wrapped the returned pointer as owned.
  /// </summary>
  public BRepOffset_MakeOffset(TopoDS.TopoDS_Shape S, double Offset, double Tol, BRepOffset_Mode Mode, bool Intersection, bool SelfInter, GeomAbs.GeomAbs_JoinType Join, bool Thickening, bool RemoveIntEdges) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepOffset_MakeOffset__SWIG_1(TopoDS.TopoDS_Shape.getCPtr(S), Offset, Tol, (int)Mode, Intersection, SelfInter, (int)Join, Thickening, RemoveIntEdges), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepOffset_MakeOffset(TopoDS.TopoDS_Shape S, double Offset, double Tol, BRepOffset_Mode Mode, bool Intersection, bool SelfInter, GeomAbs.GeomAbs_JoinType Join, bool Thickening) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepOffset_MakeOffset__SWIG_2(TopoDS.TopoDS_Shape.getCPtr(S), Offset, Tol, (int)Mode, Intersection, SelfInter, (int)Join, Thickening), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepOffset_MakeOffset(TopoDS.TopoDS_Shape S, double Offset, double Tol, BRepOffset_Mode Mode, bool Intersection, bool SelfInter, GeomAbs.GeomAbs_JoinType Join) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepOffset_MakeOffset__SWIG_3(TopoDS.TopoDS_Shape.getCPtr(S), Offset, Tol, (int)Mode, Intersection, SelfInter, (int)Join), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepOffset_MakeOffset(TopoDS.TopoDS_Shape S, double Offset, double Tol, BRepOffset_Mode Mode, bool Intersection, bool SelfInter) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepOffset_MakeOffset__SWIG_4(TopoDS.TopoDS_Shape.getCPtr(S), Offset, Tol, (int)Mode, Intersection, SelfInter), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepOffset_MakeOffset(TopoDS.TopoDS_Shape S, double Offset, double Tol, BRepOffset_Mode Mode, bool Intersection) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepOffset_MakeOffset__SWIG_5(TopoDS.TopoDS_Shape.getCPtr(S), Offset, Tol, (int)Mode, Intersection), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepOffset_MakeOffset(TopoDS.TopoDS_Shape S, double Offset, double Tol, BRepOffset_Mode Mode) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepOffset_MakeOffset__SWIG_6(TopoDS.TopoDS_Shape.getCPtr(S), Offset, Tol, (int)Mode), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This shortest form fixes only the shape, offset and tolerance; every other setting comes from
  /// the native overload.
  /// </summary>
  public BRepOffset_MakeOffset(TopoDS.TopoDS_Shape S, double Offset, double Tol) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepOffset_MakeOffset__SWIG_7(TopoDS.TopoDS_Shape.getCPtr(S), Offset, Tol), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Re-initialises an existing instance using the same nine-to-three parameter ladder as the
  /// constructors, so an instance built by the parameterless constructor can be configured here.
  /// </summary>
  public void Initialize(TopoDS.TopoDS_Shape S, double Offset, double Tol, BRepOffset_Mode Mode, bool Intersection, bool SelfInter, GeomAbs.GeomAbs_JoinType Join, bool Thickening, bool RemoveIntEdges) {
    SWIG.OCCwrapCSharpPINVOKE.BRepOffset_MakeOffset_Initialize__SWIG_0(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S), Offset, Tol, (int)Mode, Intersection, SelfInter, (int)Join, Thickening, RemoveIntEdges);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(TopoDS.TopoDS_Shape S, double Offset, double Tol, BRepOffset_Mode Mode, bool Intersection, bool SelfInter, GeomAbs.GeomAbs_JoinType Join, bool Thickening) {
    SWIG.OCCwrapCSharpPINVOKE.BRepOffset_MakeOffset_Initialize__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S), Offset, Tol, (int)Mode, Intersection, SelfInter, (int)Join, Thickening);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(TopoDS.TopoDS_Shape S, double Offset, double Tol, BRepOffset_Mode Mode, bool Intersection, bool SelfInter, GeomAbs.GeomAbs_JoinType Join) {
    SWIG.OCCwrapCSharpPINVOKE.BRepOffset_MakeOffset_Initialize__SWIG_2(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S), Offset, Tol, (int)Mode, Intersection, SelfInter, (int)Join);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(TopoDS.TopoDS_Shape S, double Offset, double Tol, BRepOffset_Mode Mode, bool Intersection, bool SelfInter) {
    SWIG.OCCwrapCSharpPINVOKE.BRepOffset_MakeOffset_Initialize__SWIG_3(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S), Offset, Tol, (int)Mode, Intersection, SelfInter);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(TopoDS.TopoDS_Shape S, double Offset, double Tol, BRepOffset_Mode Mode, bool Intersection) {
    SWIG.OCCwrapCSharpPINVOKE.BRepOffset_MakeOffset_Initialize__SWIG_4(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S), Offset, Tol, (int)Mode, Intersection);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(TopoDS.TopoDS_Shape S, double Offset, double Tol, BRepOffset_Mode Mode) {
    SWIG.OCCwrapCSharpPINVOKE.BRepOffset_MakeOffset_Initialize__SWIG_5(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S), Offset, Tol, (int)Mode);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(TopoDS.TopoDS_Shape S, double Offset, double Tol) {
    SWIG.OCCwrapCSharpPINVOKE.BRepOffset_MakeOffset_Initialize__SWIG_6(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S), Offset, Tol);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.BRepOffset_MakeOffset_Clear(swigCPtr);
  }

  /// <summary>
  /// The face crosses as a handle through getCPtr, so a null face reaches the native side as a zero
  /// pointer.
  /// </summary>
  public void AddFace(TopoDS.TopoDS_Face F) {
    SWIG.OCCwrapCSharpPINVOKE.BRepOffset_MakeOffset_AddFace(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Off is passed as is alongside the face handle, giving that face its own offset value.
  /// </summary>
  public void SetOffsetOnFace(TopoDS.TopoDS_Face F, double Off) {
    SWIG.OCCwrapCSharpPINVOKE.BRepOffset_MakeOffset_SetOffsetOnFace(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F), Off);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No pending-exception check follows this call or MakeThickSolid, so callers read the outcome
  /// afterwards through IsDone and Error.
  /// </summary>
  public void MakeOffsetShape() {
    SWIG.OCCwrapCSharpPINVOKE.BRepOffset_MakeOffset_MakeOffsetShape(swigCPtr);
  }

  public void MakeThickSolid() {
    SWIG.OCCwrapCSharpPINVOKE.BRepOffset_MakeOffset_MakeThickSolid(swigCPtr);
  }

  public bool IsDone() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepOffset_MakeOffset_IsDone(swigCPtr);
    return ret;
  }

  public TopoDS.TopoDS_Shape Shape() {
    // The ownership flag is true, so the returned shape wrapper is responsible for releasing the
    // native object it was given.
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.BRepOffset_MakeOffset_Shape(swigCPtr), true);
    return ret;
  }

  public BRepOffset_Error Error() {
    // The native int is cast straight to the enum, so a value with no named member still comes
    // back as that number.
    BRepOffset_Error ret = (BRepOffset_Error)SWIG.OCCwrapCSharpPINVOKE.BRepOffset_MakeOffset_Error(swigCPtr);
    return ret;
  }

  public BRepAlgo.BRepAlgo_Image OffsetFacesFromShapes() {
    // The image is a borrowed wrapper with this builder as its parent. While the image is
    // referenced, the garbage collector cannot finalize this builder and free the native storage
    // the image points into.
    BRepAlgo.BRepAlgo_Image ret = new BRepAlgo.BRepAlgo_Image(SWIG.OCCwrapCSharpPINVOKE.BRepOffset_MakeOffset_OffsetFacesFromShapes(swigCPtr), false, this);
    return ret;
  }

  public GeomAbs.GeomAbs_JoinType GetJoinType() {
    GeomAbs.GeomAbs_JoinType ret = (GeomAbs.GeomAbs_JoinType)SWIG.OCCwrapCSharpPINVOKE.BRepOffset_MakeOffset_GetJoinType(swigCPtr);
    return ret;
  }

  public BRepAlgo.BRepAlgo_Image OffsetEdgesFromShapes() {
    BRepAlgo.BRepAlgo_Image ret = new BRepAlgo.BRepAlgo_Image(SWIG.OCCwrapCSharpPINVOKE.BRepOffset_MakeOffset_OffsetEdgesFromShapes(swigCPtr), false, this);
    return ret;
  }

  public SWIG.SWIGTYPE_p_TopTools_IndexedMapOfShape ClosingFaces() {
    // The map is borrowed and, unlike the image getters, holds no parent reference. This builder
    // must therefore stay alive and undisposed while the map is in use.
    SWIG.SWIGTYPE_p_TopTools_IndexedMapOfShape ret = new SWIG.SWIGTYPE_p_TopTools_IndexedMapOfShape(SWIG.OCCwrapCSharpPINVOKE.BRepOffset_MakeOffset_ClosingFaces(swigCPtr), false);
    return ret;
  }

  public bool CheckInputData() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepOffset_MakeOffset_CheckInputData(swigCPtr);
    return ret;
  }

  public TopoDS.TopoDS_Shape GetBadShape() {
    // As with Shape, the result wrapper is created owning its pointer.
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.BRepOffset_MakeOffset_GetBadShape(swigCPtr), true);
    return ret;
  }

}

}
