namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class TDataXtd_Placement : TDF.TDF_Attribute {
  internal TDataXtd_Placement(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        // The ownership flag is cleared before the delete, and the handle is zeroed after it, so
        // repeat Dispose calls never free the object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_TDataXtd_Placement(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Returns an owning wrapper for the native result of Set on the label; dispose it to release
  /// that reference.
  /// </summary>
  public static TDataXtd_Placement Set(SWIGTYPE_p_TDF_Label label) {
    TDataXtd_Placement result = new TDataXtd_Placement(OCCwrapCSharpPINVOKE.TDataXtd_Placement_Set(SWIGTYPE_p_TDF_Label.getCPtr(label)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// Allocates a new native placement and owns it.
  /// </summary>
  public TDataXtd_Placement() : this(OCCwrapCSharpPINVOKE.new_TDataXtd_Placement(), true) {
  }

  public override Standard.Standard_GUID ID() {
    return new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataXtd_Placement_ID(swigCPtr), true);
  }

  public override void Restore(TDF.TDF_Attribute With) {
    OCCwrapCSharpPINVOKE.TDataXtd_Placement_Restore(swigCPtr, Standard.Standard_Transient.getCPtr(With));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy comes back as a TDF_Attribute wrapper; DownCast gives the TDataXtd_Placement view.
  /// </summary>
  public override TDF.TDF_Attribute NewEmpty() {
    return new TDF.TDF_Attribute(OCCwrapCSharpPINVOKE.TDataXtd_Placement_NewEmpty(swigCPtr), true);
  }

  public override void Paste(TDF.TDF_Attribute Into, TDF.TDF_RelocationTable RT) {
    OCCwrapCSharpPINVOKE.TDataXtd_Placement_Paste(swigCPtr, Standard.Standard_Transient.getCPtr(Into), Standard.Standard_Transient.getCPtr(RT));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override SWIGTYPE_p_Standard_OStream Dump(SWIGTYPE_p_Standard_OStream anOS) {
    // Non-owning stream wrapper: anOS stays the caller's to release.
    SWIGTYPE_p_Standard_OStream result = new SWIGTYPE_p_Standard_OStream(OCCwrapCSharpPINVOKE.TDataXtd_Placement_Dump(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(anOS)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public new static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.TDataXtd_Placement_get_type_name();
    return ret;
  }

  public new static Standard.Standard_GUID GetId() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataXtd_Placement_GetId(), true);
    return ret;
  }

  /// <summary>
  /// Always owning; a null native result leaves a zero handle, which Dispose skips.
  /// </summary>
  public new static TDataXtd_Placement DownCast(Standard.Standard_Transient T) {
    TDataXtd_Placement result = new TDataXtd_Placement(OCCwrapCSharpPINVOKE.TDataXtd_Placement_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }
}

}
