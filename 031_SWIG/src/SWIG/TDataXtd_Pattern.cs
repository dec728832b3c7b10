namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class TDataXtd_Pattern : TDF.TDF_Attribute {
  internal TDataXtd_Pattern(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_TDataXtd_Pattern(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override Standard.Standard_GUID ID() {
    return new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataXtd_Pattern_ID(swigCPtr), true);
  }

  public virtual Standard.Standard_GUID PatternID() {
    return new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataXtd_Pattern_PatternID(swigCPtr), true);
  }

  /// <summary>
  /// Virtual so that a subclass wrapper can call its own native count function; this version calls
  /// the base pattern's entry point.
  /// </summary>
  public virtual int NbTrsfs() {
    return OCCwrapCSharpPINVOKE.TDataXtd_Pattern_NbTrsfs(swigCPtr);
  }

  /// <summary>
  /// Only Trsfs's pointer is passed, so the native call works on the caller's existing array
  /// object; a native error is then raised as a managed exception.
  /// </summary>
  public virtual void ComputeTrsfs(SWIGTYPE_p_TDataXtd_Array1OfTrsf Trsfs) {
    OCCwrapCSharpPINVOKE.TDataXtd_Pattern_ComputeTrsfs(swigCPtr, SWIGTYPE_p_TDataXtd_Array1OfTrsf.getCPtr(Trsfs));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public new static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.TDataXtd_Pattern_get_type_name();
    return ret;
  }

  public new static Standard.Standard_GUID GetId() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataXtd_Pattern_GetId(), true);
    return ret;
  }

  public new static TDataXtd_Pattern DownCast(Standard.Standard_Transient T) {
    TDataXtd_Pattern result = new TDataXtd_Pattern(OCCwrapCSharpPINVOKE.TDataXtd_Pattern_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }
}

}
