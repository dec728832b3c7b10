/*
 * Exposes a native attribute that records a current label through a managed wrapper. The static
 * Set, Get and Has take a label and call straight into the native layer, while the instance
 * members act on the native object this wrapper holds. Each wrapper keeps a native pointer and an
 * ownership flag, and Dispose deletes the native object only while that flag is set. Every call
 * here that passes an argument is followed by a check that rethrows any pending native exception
 * before a result is returned.
 */
using System;
using System.Runtime.InteropServices;

namespace TDataStd {

using TDF;

/// <summary>
///  TDF_Attribute for the current context. The Label of the attribute
///  is the root Label of the document
/// </summary>
public class TDataStd_Current : TDF_Attribute {
  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose may delete the native
  /// object, so pass true only when this wrapper alone is responsible for it.
  /// </summary>
  internal TDataStd_Current(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

            public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so a repeated Dispose cannot delete
          // twice: the first call deletes and zeroes the handle, and a second call finds Handle
          // zero and goes straight to SuppressFinalize and base.Dispose.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TDataStd_Current(swigCPtr);
        }
        // Zeroing the handle also runs for non-owning wrappers, so after Dispose this wrapper no
        // longer refers to any native object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static void Set(SWIG.SWIGTYPE_p_TDF_Label L) {
    SWIG.OCCwrapCSharpPINVOKE.TDataStd_Current_Set(SWIG.SWIGTYPE_p_TDF_Label.getCPtr(L));
    // A native failure is recorded as pending during the call and is retrieved and thrown here, so
    // it surfaces as a managed exception instead of passing silently.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static SWIG.SWIGTYPE_p_TDF_Label Get(SWIG.SWIGTYPE_p_TDF_Label acces) {
    // The input label is only borrowed; the returned label wrapper is built with ownership true,
    // so disposing it deletes the native label it was given.
    SWIG.SWIGTYPE_p_TDF_Label ret = new SWIG.SWIGTYPE_p_TDF_Label(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Current_Get(SWIG.SWIGTYPE_p_TDF_Label.getCPtr(acces)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool Has(SWIG.SWIGTYPE_p_TDF_Label acces) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDataStd_Current_Has(SWIG.SWIGTYPE_p_TDF_Label.getCPtr(acces));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TDataStd_Current() : this(SWIG.OCCwrapCSharpPINVOKE.new_TDataStd_Current(), true) {
  }

  public  void SetLabel(SWIG.SWIGTYPE_p_TDF_Label current) {
    SWIG.OCCwrapCSharpPINVOKE.TDataStd_Current_SetLabel(swigCPtr, SWIG.SWIGTYPE_p_TDF_Label.getCPtr(current));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public  SWIG.SWIGTYPE_p_TDF_Label GetLabel() {
    return new SWIG.SWIGTYPE_p_TDF_Label(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Current_GetLabel(swigCPtr), true);
  }

  public override Standard.Standard_GUID ID() {
    return new Standard.Standard_GUID(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Current_ID(swigCPtr), true);
  }

  public override void Restore(TDF_Attribute With) {
    SWIG.OCCwrapCSharpPINVOKE.TDataStd_Current_Restore(swigCPtr, Standard.Standard_Transient.getCPtr(With));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TDF_Attribute NewEmpty() {
    // Returns a plain TDF_Attribute wrapper, not a TDataStd_Current, so a type test against this
    // class fails on it; pass it through DownCast to reach the members declared here.
    return new TDF_Attribute(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Current_NewEmpty(swigCPtr), true);
  }

  public override void Paste(TDF_Attribute Into, TDF_RelocationTable RT) {
    SWIG.OCCwrapCSharpPINVOKE.TDataStd_Current_Paste(swigCPtr, Standard.Standard_Transient.getCPtr(Into), Standard.Standard_Transient.getCPtr(RT));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override SWIG.SWIGTYPE_p_Standard_OStream Dump(SWIG.SWIGTYPE_p_Standard_OStream anOS) {
    // The stream wrapper is built with ownership false, so disposing it never deletes the native
    // stream it points to.
    SWIG.SWIGTYPE_p_Standard_OStream ret = new SWIG.SWIGTYPE_p_Standard_OStream(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Current_Dump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(anOS)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.TDataStd_Current_get_type_name();
  }

  public static Standard.Standard_GUID GetId() {
    return new Standard.Standard_GUID(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Current_GetId(), true);
  }

  public static TDataStd_Current DownCast(Standard.Standard_Transient T) {
    TDataStd_Current ret = new TDataStd_Current(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Current_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
