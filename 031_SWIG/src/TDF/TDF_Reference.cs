namespace TDF;

using System;
using System.Runtime.InteropServices;

public class TDF_Reference : TDF_Attribute {
  /// <summary>
  /// cPtr goes straight to the base with no upcast conversion; the swigCPtr and swigCMemOwn used
  /// below are the base's fields.
  /// </summary>
  internal TDF_Reference(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TDF_Reference(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static TDF_Reference Set(SWIG.SWIGTYPE_p_TDF_Label I, SWIG.SWIGTYPE_p_TDF_Label Origin) {
    TDF_Reference ret = new TDF_Reference(SWIG.OCCwrapCSharpPINVOKE.TDF_Reference_Set__SWIG_0(SWIG.SWIGTYPE_p_TDF_Label.getCPtr(I), SWIG.SWIGTYPE_p_TDF_Label.getCPtr(Origin)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Set(SWIG.SWIGTYPE_p_TDF_Label Origin) {
    SWIG.OCCwrapCSharpPINVOKE.TDF_Reference_Set__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_TDF_Label.getCPtr(Origin));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIG.SWIGTYPE_p_TDF_Label Get() {
    // Returns an owning wrapper around the label the native call produces, so each call yields a
    // new managed object to dispose.
    return new SWIG.SWIGTYPE_p_TDF_Label(SWIG.OCCwrapCSharpPINVOKE.TDF_Reference_Get(swigCPtr), true);
  }

  public override Standard.Standard_GUID ID() {
    return new Standard.Standard_GUID(SWIG.OCCwrapCSharpPINVOKE.TDF_Reference_ID(swigCPtr), true);
  }

  public override void Restore(TDF_Attribute With) {
    // With, Into, RT and DS are all converted by Standard_Transient.getCPtr, so a null argument
    // becomes a zero handle.
    SWIG.OCCwrapCSharpPINVOKE.TDF_Reference_Restore(swigCPtr, Standard.Standard_Transient.getCPtr(With));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TDF_Attribute NewEmpty() {
    // The empty copy is typed as the base TDF_Attribute, not TDF_Reference; DownCast below gives
    // the derived wrapper.
    return new TDF_Attribute(SWIG.OCCwrapCSharpPINVOKE.TDF_Reference_NewEmpty(swigCPtr), true);
  }

  public override void Paste(TDF_Attribute Into, TDF_RelocationTable RT) {
    SWIG.OCCwrapCSharpPINVOKE.TDF_Reference_Paste(swigCPtr, Standard.Standard_Transient.getCPtr(Into), Standard.Standard_Transient.getCPtr(RT));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void References(TDF_DataSet DS) {
    SWIG.OCCwrapCSharpPINVOKE.TDF_Reference_References(swigCPtr, Standard.Standard_Transient.getCPtr(DS));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override SWIG.SWIGTYPE_p_Standard_OStream Dump(SWIG.SWIGTYPE_p_Standard_OStream anOS) {
    // The returned stream wrapper is created with ownership false, so it makes no claim on the
    // native stream it names.
    SWIG.SWIGTYPE_p_Standard_OStream ret = new SWIG.SWIGTYPE_p_Standard_OStream(SWIG.OCCwrapCSharpPINVOKE.TDF_Reference_Dump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(anOS)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TDF_Reference() : this(SWIG.OCCwrapCSharpPINVOKE.new_TDF_Reference(), true) {
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.TDF_Reference_get_type_name();
  }

  public static Standard.Standard_GUID GetId() {
    return new Standard.Standard_GUID(SWIG.OCCwrapCSharpPINVOKE.TDF_Reference_GetId(), true);
  }

  public static TDF_Reference DownCast(Standard.Standard_Transient T) {
    // The native cast result is wrapped in a new owning TDF_Reference, after any pending native
    // exception is rethrown.
    TDF_Reference ret = new TDF_Reference(SWIG.OCCwrapCSharpPINVOKE.TDF_Reference_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
