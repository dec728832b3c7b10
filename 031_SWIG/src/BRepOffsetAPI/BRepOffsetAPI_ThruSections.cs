/*
 * Wraps a native builder that makes a shape through a series of sections. Callers create the
 * builder, or reset it with Init, using solid, ruled and precision flags, then add wires or
 * vertices. They can adjust compatibility checking, smoothing, parametrization, continuity,
 * criterion weights and maximum degree before calling Build and reading the first, last and
 * generated shapes. All calls share one native object through swigCPtr. Each setter writes
 * straight to native state, and the matching getters read it back.
 */
namespace BRepOffsetAPI {

using System;
using System.Runtime.InteropServices;

public class BRepOffsetAPI_ThruSections : BRepBuilderAPI.BRepBuilderAPI_MakeShape {
  /// <summary>
  /// Pointer typed for this class; the base keeps its own upcast copy.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer, since the native base address may differ from this one.
  /// </summary>
  internal BRepOffsetAPI_ThruSections(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_ThruSections_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal BRepOffsetAPI_ThruSections(IntPtr cPtr, bool cMemoryOwn, System.Object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_ThruSections_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null gives a zero handle, so the native side receives a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(BRepOffsetAPI_ThruSections obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepOffsetAPI_ThruSections() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Clearing ownership before the delete means repeated Dispose calls never delete twice;
        // the inherited flag also stops the base from deleting again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_BRepOffsetAPI_ThruSections(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Each overload calls a distinct native constructor that takes only the arguments given, and the
  /// new object is owned by the wrapper.
  /// </summary>
  public BRepOffsetAPI_ThruSections(bool isSolid, bool ruled, double pres3d) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_ThruSections__SWIG_0(isSolid, ruled, pres3d), true) {
  }

  public BRepOffsetAPI_ThruSections(bool isSolid, bool ruled) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_ThruSections__SWIG_1(isSolid, ruled), true) {
  }

  public BRepOffsetAPI_ThruSections(bool isSolid) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_ThruSections__SWIG_2(isSolid), true) {
  }

  public BRepOffsetAPI_ThruSections() : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_ThruSections__SWIG_3(), true) {
  }

  /// <summary>
  /// Init works on the existing native object through swigCPtr, so the wrapper, its handle and its
  /// ownership stay unchanged.
  /// </summary>
  public void Init(bool isSolid, bool ruled, double pres3d) {
    SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_ThruSections_Init__SWIG_0(swigCPtr, isSolid, ruled, pres3d);
  }

  public void Init(bool isSolid, bool ruled) {
    SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_ThruSections_Init__SWIG_1(swigCPtr, isSolid, ruled);
  }

  public void Init(bool isSolid) {
    SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_ThruSections_Init__SWIG_2(swigCPtr, isSolid);
  }

  public void Init() {
    SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_ThruSections_Init__SWIG_3(swigCPtr);
  }

  /// <summary>
  /// The wire is passed by pointer, and a null wire becomes a zero pointer through getCPtr; any
  /// failure recorded natively is rethrown here.
  /// </summary>
  public void AddWire(TopoDS.TopoDS_Wire wire) {
    SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_ThruSections_AddWire(swigCPtr, TopoDS.TopoDS_Wire.getCPtr(wire));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddVertex(TopoDS.TopoDS_Vertex aVertex) {
    SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_ThruSections_AddVertex(swigCPtr, TopoDS.TopoDS_Vertex.getCPtr(aVertex));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void CheckCompatibility(bool check) {
    SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_ThruSections_CheckCompatibility__SWIG_0(swigCPtr, check);
  }

  public void CheckCompatibility() {
    SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_ThruSections_CheckCompatibility__SWIG_1(swigCPtr);
  }

  public void SetSmoothing(bool UseSmoothing) {
    SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_ThruSections_SetSmoothing(swigCPtr, UseSmoothing);
  }

  /// <summary>
  /// The enum crosses as its int value; ParType reads it back and casts it to the same enum.
  /// </summary>
  public void SetParType(Approx.Approx_ParametrizationType ParType) {
    SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_ThruSections_SetParType(swigCPtr, (int)ParType);
  }

  public void SetContinuity(GeomAbs.GeomAbs_Shape C) {
    SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_ThruSections_SetContinuity(swigCPtr, (int)C);
  }

  /// <summary>
  /// The three weights go by value; CriteriumWeight returns them through ref arguments.
  /// </summary>
  public void SetCriteriumWeight(double W1, double W2, double W3) {
    SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_ThruSections_SetCriteriumWeight(swigCPtr, W1, W2, W3);
  }

  public void SetMaxDegree(int MaxDeg) {
    SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_ThruSections_SetMaxDegree(swigCPtr, MaxDeg);
  }

  public Approx.Approx_ParametrizationType ParType() {
    Approx.Approx_ParametrizationType ret = (Approx.Approx_ParametrizationType)SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_ThruSections_ParType(swigCPtr);
    return ret;
  }

  public GeomAbs.GeomAbs_Shape Continuity() {
    GeomAbs.GeomAbs_Shape ret = (GeomAbs.GeomAbs_Shape)SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_ThruSections_Continuity(swigCPtr);
    return ret;
  }

  public int MaxDegree() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_ThruSections_MaxDegree(swigCPtr);
    return ret;
  }

  public bool UseSmoothing() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_ThruSections_UseSmoothing(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native call writes the current weights into W1, W2 and W3 through the ref parameters, then
  /// any pending native error is rethrown.
  /// </summary>
  public void CriteriumWeight(ref double W1, ref double W2, ref double W3) {
    SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_ThruSections_CriteriumWeight(swigCPtr, ref W1, ref W2, ref W3);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Runs the native build on this object's pointer; the shape queries below read from the same
  /// native object.
  /// </summary>
  public override void Build() {
    SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_ThruSections_Build(swigCPtr);
  }

  public TopoDS.TopoDS_Shape FirstShape() {
    // The returned shape is wrapped with ownership, so its wrapper is responsible for the native
    // object handed back.
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_ThruSections_FirstShape(swigCPtr), true);
    return ret;
  }

  public TopoDS.TopoDS_Shape LastShape() {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_ThruSections_LastShape(swigCPtr), true);
    return ret;
  }

  public TopoDS.TopoDS_Shape GeneratedFace(TopoDS.TopoDS_Shape Edge) {
    // As with FirstShape, the result is owned by the new wrapper; the edge is passed by pointer,
    // and a pending native error is rethrown before the shape is returned.
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_ThruSections_GeneratedFace(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(Edge)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
