/*
 * Gives managed code a handle on one native translator object and passes its work to
 * OCCwrapCSharpPINVOKE, so no translation happens in C#. The public constructor creates and owns a
 * new native object, while DownCast wraps a pointer that the native side returns for an existing
 * transient. MakeGeometry and MakeShape override the base methods, so a reference typed as
 * DxfData_TranslateObject still reaches this class's own native entries. After each native call
 * that can fail, a recorded native exception is rethrown before any result is returned.
 */
namespace SWIG {
using System;
using System.Runtime.InteropServices;

public class DxfData_TranslateInsert : DxfData_TranslateObject {
  internal DxfData_TranslateInsert(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// The lock stops two threads from both passing the ownership check. The flag is cleared before
  /// the native delete and the handle is zeroed afterwards, so a second Dispose skips the delete
  /// but still runs base.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfData_TranslateInsert(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef((object)null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// theThick is passed by reference, so the native call can write a value back into the caller's
  /// variable. theExtrDir goes across only as its native pointer, so this method never reassigns
  /// the caller's variable.
  /// </summary>
  public override SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient MakeGeometry(DxfData_TransferContext context, DxfSection_Object theEnt, ref double theThick, ref gp.gp_Dir theExtrDir) {
    SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient ret = new SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient(OCCwrapCSharpPINVOKE.DxfData_TranslateInsert_MakeGeometry(swigCPtr, Standard.Standard_Transient.getCPtr(context), Standard.Standard_Transient.getCPtr(theEnt), ref theThick, gp.gp_Dir.getCPtr(theExtrDir)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TopoDS.TopoDS_Shape MakeShape(DxfData_TransferContext context, DxfSection_Object theEnt) {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.DxfData_TranslateInsert_MakeShape(swigCPtr, Standard.Standard_Transient.getCPtr(context), Standard.Standard_Transient.getCPtr(theEnt)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.DxfData_TranslateInsert_get_type_name();
    return ret;
  }

  public static DxfData_TranslateInsert DownCast(Standard.Standard_Transient T) {
    // The pointer from the native cast is wrapped as owned, and nothing here checks it for zero.
    DxfData_TranslateInsert ret = new DxfData_TranslateInsert(OCCwrapCSharpPINVOKE.DxfData_TranslateInsert_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DxfData_TranslateInsert() : this(OCCwrapCSharpPINVOKE.new_DxfData_TranslateInsert(), true) {
  }

}

}
