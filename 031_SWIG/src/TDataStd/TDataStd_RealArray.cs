/*
 * Wraps a native attribute that holds an array of real values, so managed code can get it for a
 * label, read and write its elements and bounds, replace its backing array, and take part in the
 * attribute framework's restore, paste, dump and delta hooks. Each method passes the wrapped
 * pointer swigCPtr to a matching OCCwrapCSharpPINVOKE function. Methods that check
 * SWIGPendingException turn an error the native side recorded during that call into a managed
 * exception. Wrappers built with ownership true delete their native object in Dispose, and the
 * handle is zero afterwards.
 */
namespace TDataStd {

using System;
using System.Runtime.InteropServices;
using SWIG;

/**
  * <p>
 * Same as base Array but Real values.<p>
 */
public class TDataStd_RealArray : TDF.TDF_Attribute {
  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes it, and both
  /// values are also handed to the base attribute wrapper.
  /// </summary>
  internal TDataStd_RealArray(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    // The lock on this instance makes concurrent Dispose calls run one after another; the second
    // one finds the handle already zero and goes straight to SuppressFinalize and the base call.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so this wrapper never tries to
          // delete the same pointer twice, even if that delete throws.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_TDataStd_RealArray(swigCPtr);
        }
        // A zero handle makes later calls through this wrapper pass a null pointer instead of a
        // freed one.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Returns an owned wrapper around what the native Set yields for label, the bounds lower and
  /// upper, and isDelta.
  /// </summary>
  public static TDataStd_RealArray Set(SWIGTYPE_p_TDF_Label label, int lower, int upper, bool isDelta) {
    TDataStd_RealArray ret = new TDataStd_RealArray(OCCwrapCSharpPINVOKE.TDataStd_RealArray_Set__SWIG_0(SWIGTYPE_p_TDF_Label.getCPtr(label), lower, upper, isDelta), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls a separate native entry point that takes no isDelta argument; otherwise it behaves like
  /// the four-argument overload.
  /// </summary>
  public static TDataStd_RealArray Set(SWIGTYPE_p_TDF_Label label, int lower, int upper) {
    TDataStd_RealArray ret = new TDataStd_RealArray(OCCwrapCSharpPINVOKE.TDataStd_RealArray_Set__SWIG_1(SWIGTYPE_p_TDF_Label.getCPtr(label), lower, upper), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new bounds go straight to native code; no range check happens in managed code.
  /// </summary>
  public void Init(int lower, int upper) {
    OCCwrapCSharpPINVOKE.TDataStd_RealArray_Init(swigCPtr, lower, upper);
  }

  /// <summary>
  /// Index and Value are forwarded unchanged, with no bounds check on the managed side;
  /// Value(Index) below reads the same way.
  /// </summary>
  public void SetValue(int Index, double Value) {
    OCCwrapCSharpPINVOKE.TDataStd_RealArray_SetValue(swigCPtr, Index, Value);
  }

  public double Value(int Index) {
    double ret = OCCwrapCSharpPINVOKE.TDataStd_RealArray_Value(swigCPtr, Index);
    return ret;
  }

  public int Lower() {
    int ret = OCCwrapCSharpPINVOKE.TDataStd_RealArray_Lower(swigCPtr);
    return ret;
  }

  public int Upper() {
    int ret = OCCwrapCSharpPINVOKE.TDataStd_RealArray_Upper(swigCPtr);
    return ret;
  }

  public int Length() {
    int ret = OCCwrapCSharpPINVOKE.TDataStd_RealArray_Length(swigCPtr);
    return ret;
  }

  public void ChangeArray(SWIGTYPE_p_Handle_TColStd_HArray1OfReal newArray, bool isCheckItems) {
    // The native pointer of newArray is handed over together with isCheckItems. The one-argument
    // overload below calls its own native entry point that omits the flag.
    OCCwrapCSharpPINVOKE.TDataStd_RealArray_ChangeArray__SWIG_0(swigCPtr, SWIGTYPE_p_Handle_TColStd_HArray1OfReal.getCPtr(newArray), isCheckItems);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ChangeArray(SWIGTYPE_p_Handle_TColStd_HArray1OfReal newArray) {
    OCCwrapCSharpPINVOKE.TDataStd_RealArray_ChangeArray__SWIG_1(swigCPtr, SWIGTYPE_p_Handle_TColStd_HArray1OfReal.getCPtr(newArray));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_Handle_TColStd_HArray1OfReal Array() {
    // The returned handle wrapper is created with ownership true, so disposing it deletes the
    // native handle object it points to.
    SWIGTYPE_p_Handle_TColStd_HArray1OfReal ret = new SWIGTYPE_p_Handle_TColStd_HArray1OfReal(OCCwrapCSharpPINVOKE.TDataStd_RealArray_Array(swigCPtr), true);
    return ret;
  }

  public bool GetDelta() {
    bool ret = OCCwrapCSharpPINVOKE.TDataStd_RealArray_GetDelta(swigCPtr);
    return ret;
  }

  public void SetDelta(bool isDelta) {
    OCCwrapCSharpPINVOKE.TDataStd_RealArray_SetDelta(swigCPtr, isDelta);
  }

  public TDataStd_RealArray() : this(OCCwrapCSharpPINVOKE.new_TDataStd_RealArray(), true) {
  }

  public override Standard.Standard_GUID ID() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataStd_RealArray_ID(swigCPtr), true);
    return ret;
  }

  public override void Restore(TDF.TDF_Attribute With) {
    OCCwrapCSharpPINVOKE.TDataStd_RealArray_Restore(swigCPtr, Standard.Standard_Transient.getCPtr(With));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TDF.TDF_Attribute NewEmpty() {
    // The result is typed as the base TDF_Attribute wrapper, so DownCast is needed to reach the
    // array methods.
    TDF.TDF_Attribute ret = new TDF.TDF_Attribute(OCCwrapCSharpPINVOKE.TDataStd_RealArray_NewEmpty(swigCPtr), true);
    return ret;
  }

  public override void Paste(TDF.TDF_Attribute Into, TDF.TDF_RelocationTable RT) {
    OCCwrapCSharpPINVOKE.TDataStd_RealArray_Paste(swigCPtr, Standard.Standard_Transient.getCPtr(Into), Standard.Standard_Transient.getCPtr(RT));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override SWIGTYPE_p_Standard_OStream Dump(SWIGTYPE_p_Standard_OStream anOS) {
    // The stream wrapper is created with ownership false, so disposing it never deletes the native
    // stream.
    SWIGTYPE_p_Standard_OStream ret = new SWIGTYPE_p_Standard_OStream(OCCwrapCSharpPINVOKE.TDataStd_RealArray_Dump(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(anOS)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TDF.TDF_DeltaOnModification DeltaOnModification(TDF.TDF_Attribute anOldAttribute) {
    // The native side builds the delta from anOldAttribute, and the returned wrapper owns it.
    TDF.TDF_DeltaOnModification ret = new TDF.TDF_DeltaOnModification(OCCwrapCSharpPINVOKE.TDataStd_RealArray_DeltaOnModification(swigCPtr, Standard.Standard_Transient.getCPtr(anOldAttribute)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.TDataStd_RealArray_get_type_name();
    return ret;
  }

  public static Standard.Standard_GUID GetId() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataStd_RealArray_GetId(), true);
    return ret;
  }

  /// <summary>
  /// Hides the base DownCast with new; whatever the native cast returns is wrapped with ownership
  /// true.
  /// </summary>
  public static new TDataStd_RealArray DownCast(Standard.Standard_Transient T) {
    TDataStd_RealArray ret = new TDataStd_RealArray(OCCwrapCSharpPINVOKE.TDataStd_RealArray_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
