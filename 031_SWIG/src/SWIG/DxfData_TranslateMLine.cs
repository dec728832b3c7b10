namespace SWIG {
using System;
using System.Runtime.InteropServices;

public class DxfData_TranslateMLine : DxfData_TranslateObject {
  internal DxfData_TranslateMLine(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Zeroing the handle after the guarded delete means later calls skip the native delete;
  /// base.Dispose still runs each time.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfData_TranslateMLine(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef((object)null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// theThick can be written back by the native call. The direction is passed by its native pointer
  /// only, and the returned sequence wrapper owns its handle.
  /// </summary>
  public override SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient MakeGeometry(DxfData_TransferContext context, DxfSection_Object theEnt, ref double theThick, ref gp.gp_Dir theExtrDir) {
    SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient ret = new SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient(OCCwrapCSharpPINVOKE.DxfData_TranslateMLine_MakeGeometry(swigCPtr, Standard.Standard_Transient.getCPtr(context), Standard.Standard_Transient.getCPtr(theEnt), ref theThick, gp.gp_Dir.getCPtr(theExtrDir)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both vertices are passed as transient pointers and theUnitFactor by value. The result sequence
  /// is owned by the returned wrapper, so disposing it releases the native sequence.
  /// </summary>
  public SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient TranlateVertexOfMLine(DxfEnt_MLineVertex aV1, DxfEnt_MLineVertex V2, double theUnitFactor) {
    SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient ret = new SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient(OCCwrapCSharpPINVOKE.DxfData_TranslateMLine_TranlateVertexOfMLine(swigCPtr, Standard.Standard_Transient.getCPtr(aV1), Standard.Standard_Transient.getCPtr(V2), theUnitFactor), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.DxfData_TranslateMLine_get_type_name();
    return ret;
  }

  public static DxfData_TranslateMLine DownCast(Standard.Standard_Transient T) {
    // The pointer from the native cast is taken with ownership and is not checked for zero here.
    DxfData_TranslateMLine ret = new DxfData_TranslateMLine(OCCwrapCSharpPINVOKE.DxfData_TranslateMLine_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DxfData_TranslateMLine() : this(OCCwrapCSharpPINVOKE.new_DxfData_TranslateMLine(), true) {
  }

}

}
