/*
 * Wraps a native wireframe fixer derived from ShapeFix_Root. A shape is supplied through the
 * constructor or Load, and FixWireGaps and FixSmallEdges return bools. StatusWireGaps and
 * StatusSmallEdges query by ShapeExtend_Status, and Shape returns a new owning wrapper.
 * CheckSmallEdges and MergeSmallEdges take four caller-supplied TopTools maps as opaque handles.
 * The shape constructor, Load, CheckSmallEdges, MergeSmallEdges and DownCast rethrow pending
 * native exceptions, while the Fix, Status and angle calls do not check.
 */
namespace ShapeFix {

using System;
using System.Runtime.InteropServices;

public class ShapeFix_Wireframe : ShapeFix_Root {
  internal ShapeFix_Wireframe(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Ownership is dropped before the native delete, and the inherited handle is zeroed so that
  /// base.Dispose sees a zero handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_ShapeFix_Wireframe(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ShapeFix_Wireframe() : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeFix_Wireframe__SWIG_0(), true) {
  }

  /// <summary>
  /// The pending-exception check runs after the chained constructor has already wrapped the native
  /// pointer as owning, so a native failure surfaces as an exception thrown from new.
  /// </summary>
  public ShapeFix_Wireframe(TopoDS.TopoDS_Shape shape) : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeFix_Wireframe__SWIG_1(TopoDS.TopoDS_Shape.getCPtr(shape)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This method is virtual, so a subclass override replaces the native call entirely unless it
  /// calls base.
  /// </summary>
  public virtual void ClearStatuses() {
    SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Wireframe_ClearStatuses(swigCPtr);
  }

  public void Load(TopoDS.TopoDS_Shape shape) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Wireframe_Load(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(shape));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool FixWireGaps() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Wireframe_FixWireGaps(swigCPtr);
  }

  public bool FixSmallEdges() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Wireframe_FixSmallEdges(swigCPtr);
  }

  /// <summary>
  /// The four maps are passed only as handles, so any change the native call makes to them is seen
  /// through the same wrapper objects the caller holds.
  /// </summary>
  public bool CheckSmallEdges(SWIG.SWIGTYPE_p_TopTools_MapOfShape theSmallEdges, SWIG.SWIGTYPE_p_TopTools_DataMapOfShapeListOfShape theEdgeToFaces, SWIG.SWIGTYPE_p_TopTools_DataMapOfShapeListOfShape theFaceWithSmall, SWIG.SWIGTYPE_p_TopTools_MapOfShape theMultyEdges) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Wireframe_CheckSmallEdges(swigCPtr, SWIG.SWIGTYPE_p_TopTools_MapOfShape.getCPtr(theSmallEdges), SWIG.SWIGTYPE_p_TopTools_DataMapOfShapeListOfShape.getCPtr(theEdgeToFaces), SWIG.SWIGTYPE_p_TopTools_DataMapOfShapeListOfShape.getCPtr(theFaceWithSmall), SWIG.SWIGTYPE_p_TopTools_MapOfShape.getCPtr(theMultyEdges));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three overloads call separate native entry points. This one passes theModeDrop and
  /// theLimitAngle, the next omits theLimitAngle, and the last omits both, leaving those values to
  /// the native side.
  /// </summary>
  public bool MergeSmallEdges(SWIG.SWIGTYPE_p_TopTools_MapOfShape theSmallEdges, SWIG.SWIGTYPE_p_TopTools_DataMapOfShapeListOfShape theEdgeToFaces, SWIG.SWIGTYPE_p_TopTools_DataMapOfShapeListOfShape theFaceWithSmall, SWIG.SWIGTYPE_p_TopTools_MapOfShape theMultyEdges, bool theModeDrop, double theLimitAngle) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Wireframe_MergeSmallEdges__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_TopTools_MapOfShape.getCPtr(theSmallEdges), SWIG.SWIGTYPE_p_TopTools_DataMapOfShapeListOfShape.getCPtr(theEdgeToFaces), SWIG.SWIGTYPE_p_TopTools_DataMapOfShapeListOfShape.getCPtr(theFaceWithSmall), SWIG.SWIGTYPE_p_TopTools_MapOfShape.getCPtr(theMultyEdges), theModeDrop, theLimitAngle);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool MergeSmallEdges(SWIG.SWIGTYPE_p_TopTools_MapOfShape theSmallEdges, SWIG.SWIGTYPE_p_TopTools_DataMapOfShapeListOfShape theEdgeToFaces, SWIG.SWIGTYPE_p_TopTools_DataMapOfShapeListOfShape theFaceWithSmall, SWIG.SWIGTYPE_p_TopTools_MapOfShape theMultyEdges, bool theModeDrop) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Wireframe_MergeSmallEdges__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_TopTools_MapOfShape.getCPtr(theSmallEdges), SWIG.SWIGTYPE_p_TopTools_DataMapOfShapeListOfShape.getCPtr(theEdgeToFaces), SWIG.SWIGTYPE_p_TopTools_DataMapOfShapeListOfShape.getCPtr(theFaceWithSmall), SWIG.SWIGTYPE_p_TopTools_MapOfShape.getCPtr(theMultyEdges), theModeDrop);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool MergeSmallEdges(SWIG.SWIGTYPE_p_TopTools_MapOfShape theSmallEdges, SWIG.SWIGTYPE_p_TopTools_DataMapOfShapeListOfShape theEdgeToFaces, SWIG.SWIGTYPE_p_TopTools_DataMapOfShapeListOfShape theFaceWithSmall, SWIG.SWIGTYPE_p_TopTools_MapOfShape theMultyEdges) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Wireframe_MergeSmallEdges__SWIG_2(swigCPtr, SWIG.SWIGTYPE_p_TopTools_MapOfShape.getCPtr(theSmallEdges), SWIG.SWIGTYPE_p_TopTools_DataMapOfShapeListOfShape.getCPtr(theEdgeToFaces), SWIG.SWIGTYPE_p_TopTools_DataMapOfShapeListOfShape.getCPtr(theFaceWithSmall), SWIG.SWIGTYPE_p_TopTools_MapOfShape.getCPtr(theMultyEdges));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The status enum is cast to its integer value for the native call.
  /// </summary>
  public bool StatusWireGaps(ShapeExtend.ShapeExtend_Status status) {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Wireframe_StatusWireGaps(swigCPtr, (int)status);
  }

  public bool StatusSmallEdges(ShapeExtend.ShapeExtend_Status status) {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Wireframe_StatusSmallEdges(swigCPtr, (int)status);
  }

  /// <summary>
  /// Each call builds a new owning wrapper around the returned pointer.
  /// </summary>
  public TopoDS.TopoDS_Shape Shape() {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Wireframe_Shape(swigCPtr), true);
    return ret;
  }

  public bool ModeDropSmallEdges() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Wireframe_ModeDropSmallEdges(swigCPtr);
  }

  /// <summary>
  /// Neither this setter nor LimitAngle checks for a pending native exception.
  /// </summary>
  public void SetLimitAngle(double theLimitAngle) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Wireframe_SetLimitAngle(swigCPtr, theLimitAngle);
  }

  public double LimitAngle() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Wireframe_LimitAngle(swigCPtr);
  }

  public new static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Wireframe_get_type_name();
  }

  /// <summary>
  /// A null native result yields a wrapper with a zero handle, which this class's Dispose skips.
  /// </summary>
  public new static ShapeFix_Wireframe DownCast(Standard.Standard_Transient T) {
    ShapeFix_Wireframe ret = new ShapeFix_Wireframe(SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Wireframe_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
