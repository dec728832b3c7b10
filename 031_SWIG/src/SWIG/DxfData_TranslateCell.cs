/*
 * Forwards cell and 3D-face analysis to native DxfData_TranslateCell functions. Unlike the
 * DxfData_TranslateObject subclasses, it derives directly from Standard_Transient and takes no
 * transfer context. Instead, each work method receives a points map keyed by integer-sequence
 * handles with shape values, plus a point or vertex collection and an index sequence. MakeGeometry
 * and AnalysisFace3d return sequences of transients and carry SpliIndex through by ref, while
 * MakeShape and CreateOneShape return a single shape. CreateOneShape also takes a geometry
 * sequence of the type the first two return.
 */
namespace SWIG {
using Standard;
using gp;
using System.Runtime.InteropServices;
using TCollection;
using Resource;
using Geom;
using TColgp;
using TColStd;
using Transfer;
using TopoDS;

using NCollection;

using System;

public class DxfData_TranslateCell : Standard_Transient {
  internal DxfData_TranslateCell(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfData_TranslateCell(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// aSeqPnt is typed only as Standard_Transient, so any transient compiles here and the native
  /// side decides what it accepts. SpliIndex is passed by ref, so after the call it holds whatever
  /// value the native code left in it.
  /// </summary>
  public SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient MakeGeometry(SWIGTYPE_p_NCollection_DataMapT_Handle_TColStd_HSequenceOfInteger_TopoDS_Shape_DxfData_PointsMapHasher_t aMapPoints, Standard_Transient aSeqPnt, SWIGTYPE_p_Handle_TColStd_HSequenceOfInteger aSeqPointIndex, ref int SpliIndex) {
    SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient ret = new SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient(OCCwrapCSharpPINVOKE.DxfData_TranslateCell_MakeGeometry(swigCPtr, SWIGTYPE_p_NCollection_DataMapT_Handle_TColStd_HSequenceOfInteger_TopoDS_Shape_DxfData_PointsMapHasher_t.getCPtr(aMapPoints), Standard_Transient.getCPtr(aSeqPnt), SWIGTYPE_p_Handle_TColStd_HSequenceOfInteger.getCPtr(aSeqPointIndex), ref SpliIndex), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The map, the vertices and the index sequence are passed only as native pointers; the returned
  /// shape is a new owning wrapper.
  /// </summary>
  public TopoDS_Shape MakeShape(SWIGTYPE_p_NCollection_DataMapT_Handle_TColStd_HSequenceOfInteger_TopoDS_Shape_DxfData_PointsMapHasher_t aMapPoints, Standard_Transient SeqVertices, SWIGTYPE_p_Handle_TColStd_HSequenceOfInteger aSeqIndexPoint) {
    TopoDS_Shape ret = new TopoDS_Shape(OCCwrapCSharpPINVOKE.DxfData_TranslateCell_MakeShape(swigCPtr, SWIGTYPE_p_NCollection_DataMapT_Handle_TColStd_HSequenceOfInteger_TopoDS_Shape_DxfData_PointsMapHasher_t.getCPtr(aMapPoints), Standard_Transient.getCPtr(SeqVertices), SWIGTYPE_p_Handle_TColStd_HSequenceOfInteger.getCPtr(aSeqIndexPoint)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// geomSeq has the same handle-to-sequence type that MakeGeometry and AnalysisFace3d return, so
  /// their result can be passed straight in here.
  /// </summary>
  public TopoDS_Shape CreateOneShape(SWIGTYPE_p_NCollection_DataMapT_Handle_TColStd_HSequenceOfInteger_TopoDS_Shape_DxfData_PointsMapHasher_t aMapPoints, Standard_Transient SeqVertices, SWIGTYPE_p_Handle_TColStd_HSequenceOfInteger aSeqIndexPoint, SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient geomSeq) {
    TopoDS_Shape ret = new TopoDS_Shape(OCCwrapCSharpPINVOKE.DxfData_TranslateCell_CreateOneShape(swigCPtr, SWIGTYPE_p_NCollection_DataMapT_Handle_TColStd_HSequenceOfInteger_TopoDS_Shape_DxfData_PointsMapHasher_t.getCPtr(aMapPoints), Standard_Transient.getCPtr(SeqVertices), SWIGTYPE_p_Handle_TColStd_HSequenceOfInteger.getCPtr(aSeqIndexPoint), SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient.getCPtr(geomSeq)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Differs from MakeGeometry in taking the points as a point-sequence handle rather than a plain
  /// transient; SpliIndex again crosses by ref.
  /// </summary>
  public SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient AnalysisFace3d(SWIGTYPE_p_NCollection_DataMapT_Handle_TColStd_HSequenceOfInteger_TopoDS_Shape_DxfData_PointsMapHasher_t aMapPoints, SWIGTYPE_p_Handle_TColgp_HSequenceOfPnt points, SWIGTYPE_p_Handle_TColStd_HSequenceOfInteger aSeqIndexPoint, ref int SpliIndex) {
    SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient ret = new SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient(OCCwrapCSharpPINVOKE.DxfData_TranslateCell_AnalysisFace3d(swigCPtr, SWIGTYPE_p_NCollection_DataMapT_Handle_TColStd_HSequenceOfInteger_TopoDS_Shape_DxfData_PointsMapHasher_t.getCPtr(aMapPoints), SWIGTYPE_p_Handle_TColgp_HSequenceOfPnt.getCPtr(points), SWIGTYPE_p_Handle_TColStd_HSequenceOfInteger.getCPtr(aSeqIndexPoint), ref SpliIndex), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.DxfData_TranslateCell_get_type_name();
    return ret;
  }

  public static DxfData_TranslateCell DownCast(Standard_Transient T) {
    // Adopts the native downcast result with ownership true, so the caller disposes it.
    DxfData_TranslateCell ret = new DxfData_TranslateCell(OCCwrapCSharpPINVOKE.DxfData_TranslateCell_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates and owns a fresh native cell translator.
  /// </summary>
  public DxfData_TranslateCell() : this(OCCwrapCSharpPINVOKE.new_DxfData_TranslateCell(), true) {
  }

}

}
