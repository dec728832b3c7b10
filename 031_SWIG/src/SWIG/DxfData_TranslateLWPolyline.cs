namespace SWIG {
using System;
using System.Runtime.InteropServices;

public class DxfData_TranslateLWPolyline : DxfData_TranslateObject {
  internal DxfData_TranslateLWPolyline(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// The flag is cleared before the delete and the handle is zeroed afterwards, so repeated calls
  /// never delete twice; base.Dispose still runs on every call.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfData_TranslateLWPolyline(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef((object)null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The native side can update theThick in place. The returned sequence wrapper owns its native
  /// handle, and an error recorded by the native side is thrown here instead of being returned.
  /// </summary>
  public override SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient MakeGeometry(DxfData_TransferContext context, DxfSection_Object theEnt, ref double theThick, ref gp.gp_Dir theExtrDir) {
    SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient ret = new SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient(OCCwrapCSharpPINVOKE.DxfData_TranslateLWPolyline_MakeGeometry(swigCPtr, Standard.Standard_Transient.getCPtr(context), Standard.Standard_Transient.getCPtr(theEnt), ref theThick, gp.gp_Dir.getCPtr(theExtrDir)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.DxfData_TranslateLWPolyline_get_type_name();
    return ret;
  }

  public static DxfData_TranslateLWPolyline DownCast(Standard.Standard_Transient T) {
    // The wrapper owns whatever pointer the native cast yields; no zero check is made here.
    DxfData_TranslateLWPolyline ret = new DxfData_TranslateLWPolyline(OCCwrapCSharpPINVOKE.DxfData_TranslateLWPolyline_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DxfData_TranslateLWPolyline() : this(OCCwrapCSharpPINVOKE.new_DxfData_TranslateLWPolyline(), true) {
  }

}

}
