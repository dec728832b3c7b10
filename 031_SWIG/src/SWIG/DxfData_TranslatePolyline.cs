namespace SWIG {
using System;
using System.Runtime.InteropServices;

public class DxfData_TranslatePolyline : DxfData_TranslateObject {
  internal DxfData_TranslatePolyline(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// The guarded delete runs only while the object owns its native side and the handle is nonzero;
  /// zeroing the handle afterwards makes later calls skip it.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfData_TranslatePolyline(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef((object)null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// theThick can be written back by the native call, and the returned sequence wrapper owns its
  /// handle.
  /// </summary>
  public override SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient MakeGeometry(DxfData_TransferContext context, DxfSection_Object theEnt, ref double theThick, ref gp.gp_Dir theExtrDir) {
    SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient ret = new SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient(OCCwrapCSharpPINVOKE.DxfData_TranslatePolyline_MakeGeometry(swigCPtr, Standard.Standard_Transient.getCPtr(context), Standard.Standard_Transient.getCPtr(theEnt), ref theThick, gp.gp_Dir.getCPtr(theExtrDir)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The shape is built by this class's own native entry, reached through virtual dispatch even
  /// from a base-typed reference.
  /// </summary>
  public override TopoDS.TopoDS_Shape MakeShape(DxfData_TransferContext context, DxfSection_Object theEnt) {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.DxfData_TranslatePolyline_MakeShape(swigCPtr, Standard.Standard_Transient.getCPtr(context), Standard.Standard_Transient.getCPtr(theEnt)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Being static, this passes no translator pointer; only the two vertices (as transient pointers)
  /// and theUnit go to the native call. The returned Geom_TrimmedCurve wrapper owns the native
  /// curve.
  /// </summary>
  public static Geom.Geom_TrimmedCurve GetCurve(DxfEnt_Vertex aV1, DxfEnt_Vertex V2, double theUnit) {
    Geom.Geom_TrimmedCurve ret = new Geom.Geom_TrimmedCurve(OCCwrapCSharpPINVOKE.DxfData_TranslatePolyline_GetCurve(Standard.Standard_Transient.getCPtr(aV1), Standard.Standard_Transient.getCPtr(V2), theUnit), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.DxfData_TranslatePolyline_get_type_name();
    return ret;
  }

  public static DxfData_TranslatePolyline DownCast(Standard.Standard_Transient T) {
    // The wrapper owns the native cast's result, whatever its value; no zero check is made.
    DxfData_TranslatePolyline ret = new DxfData_TranslatePolyline(OCCwrapCSharpPINVOKE.DxfData_TranslatePolyline_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DxfData_TranslatePolyline() : this(OCCwrapCSharpPINVOKE.new_DxfData_TranslatePolyline(), true) {
  }

}

}
