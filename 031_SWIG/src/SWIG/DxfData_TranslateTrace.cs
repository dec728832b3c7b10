namespace SWIG {
using System;
using System.Runtime.InteropServices;

public class DxfData_TranslateTrace : DxfData_TranslateObject {
  internal DxfData_TranslateTrace(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// The instance lock and the zeroed handle make the native delete happen at most once, even when
  /// Dispose is called again or from two threads.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfData_TranslateTrace(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef((object)null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The native call can update theThick through the ref. The sequence wrapper it returns owns its
  /// native handle.
  /// </summary>
  public override SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient MakeGeometry(DxfData_TransferContext context, DxfSection_Object theEnt, ref double theThick, ref gp.gp_Dir theExtrDir) {
    SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient ret = new SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient(OCCwrapCSharpPINVOKE.DxfData_TranslateTrace_MakeGeometry(swigCPtr, Standard.Standard_Transient.getCPtr(context), Standard.Standard_Transient.getCPtr(theEnt), ref theThick, gp.gp_Dir.getCPtr(theExtrDir)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This class's own native MakeShape entry is called with this object's pointer; the returned
  /// shape wrapper takes ownership.
  /// </summary>
  public override TopoDS.TopoDS_Shape MakeShape(DxfData_TransferContext context, DxfSection_Object theEnt) {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.DxfData_TranslateTrace_MakeShape(swigCPtr, Standard.Standard_Transient.getCPtr(context), Standard.Standard_Transient.getCPtr(theEnt)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.DxfData_TranslateTrace_get_type_name();
    return ret;
  }

  public static DxfData_TranslateTrace DownCast(Standard.Standard_Transient T) {
    // The wrapper owns whatever pointer the native cast returns, and no zero check is made here.
    DxfData_TranslateTrace ret = new DxfData_TranslateTrace(OCCwrapCSharpPINVOKE.DxfData_TranslateTrace_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DxfData_TranslateTrace() : this(OCCwrapCSharpPINVOKE.new_DxfData_TranslateTrace(), true) {
  }

}

}
