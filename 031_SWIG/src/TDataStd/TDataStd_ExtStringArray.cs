/*
 * Wraps a native attribute holding an array of extended strings indexed between a lower and an
 * upper bound. The static Set overloads take a label and bounds and return an owning wrapper. Init
 * resets the bounds, SetValue and Value reach one element by index, Lower, Upper and Length report
 * the range, and ChangeArray and Array replace or expose the whole native array handle. A delta
 * flag, passed to Set, changed by SetDelta and read by GetDelta, stays on the attribute, and
 * DeltaOnModification builds a native delta from an older attribute. Set, SetValue, ChangeArray
 * and the overridden operations rethrow any pending native exception after their call.
 */
using System;
using System.Runtime.InteropServices;

namespace TDataStd {

using TDF;


public class TDataStd_ExtStringArray : global::TDF.TDF_Attribute {
  /// <summary>
  /// cMemoryOwn becomes the ownership flag that decides whether Dispose deletes the native array
  /// attribute.
  /// </summary>
  internal TDataStd_ExtStringArray(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

            public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TDataStd_ExtStringArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The two Set overloads reach separate native entry points; this one passes isDelta explicitly,
  /// while the three-argument form passes no delta flag and leaves it to its own entry point.
  /// </summary>
  public static TDataStd_ExtStringArray Set(SWIG.SWIGTYPE_p_TDF_Label label, int lower, int upper, bool isDelta) {
    TDataStd_ExtStringArray ret = new TDataStd_ExtStringArray(SWIG.OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_Set__SWIG_0(SWIG.SWIGTYPE_p_TDF_Label.getCPtr(label), lower, upper, isDelta), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TDataStd_ExtStringArray Set(SWIG.SWIGTYPE_p_TDF_Label label, int lower, int upper) {
    TDataStd_ExtStringArray ret = new TDataStd_ExtStringArray(SWIG.OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_Set__SWIG_1(SWIG.SWIGTYPE_p_TDF_Label.getCPtr(label), lower, upper), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  void Init(int lower, int upper) {
    // Both bounds go to the native side unchanged, with no range check here; for example Init(1,
    // 3) passes 1 and 3 as given, and a lower bound above the upper one is handled only by the
    // native code.
    SWIG.OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_Init(swigCPtr, lower, upper);
  }

  /// <summary>
  /// Sets the Index-th node of the array to Value.
  /// </summary>
  public  void SetValue(int Index, TCollection.TCollection_ExtendedString Value) {
    // Index is taken relative to the bounds last given by Set, Init or ChangeArray, not from zero,
    // and the check below turns a native failure into a managed exception.
    SWIG.OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_SetValue(swigCPtr, Index, TCollection.TCollection_ExtendedString.getCPtr(Value));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the value of the Index-th node of this extended string array.
  /// </summary>
  public  TCollection.TCollection_ExtendedString Value(int Index) {
    // Each call returns a new owning wrapper for the element, so the caller disposes it
    // independently of the array.
    return new TCollection.TCollection_ExtendedString(SWIG.OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_Value(swigCPtr, Index), true);
  }

  public  int Lower() {
    return SWIG.OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_Lower(swigCPtr);
  }

  public  int Upper() {
    return SWIG.OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_Upper(swigCPtr);
  }

  /// <summary>
  /// The length comes from the native side rather than being computed here from Lower and Upper.
  /// </summary>
  public  int Length() {
    return SWIG.OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_Length(swigCPtr);
  }

  public  void ChangeArray(SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfExtendedString newArray, bool isCheckItems) {
    // isCheckItems is forwarded unchanged; the one-argument overload calls a separate native entry
    // point that takes no such flag.
    SWIG.OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_ChangeArray__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfExtendedString.getCPtr(newArray), isCheckItems);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public  void ChangeArray(SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfExtendedString newArray) {
    SWIG.OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_ChangeArray__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfExtendedString.getCPtr(newArray));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public  SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfExtendedString Array() {
    // Built with ownership true, so disposing the returned handle wrapper deletes the native
    // handle object it was given, not this attribute.
    return new SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfExtendedString(SWIG.OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_Array(swigCPtr), true);
  }

  /// <summary>
  /// Answers if the containing attribute is a delta.
  /// </summary>
  public  bool GetDelta() {
    return SWIG.OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_GetDelta(swigCPtr);
  }

  /// <summary>
  /// Set the flag <isDelta>.
  /// </summary>
  public  void SetDelta(bool isDelta) {
    SWIG.OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_SetDelta(swigCPtr, isDelta);
  }

  public TDataStd_ExtStringArray() : this(SWIG.OCCwrapCSharpPINVOKE.new_TDataStd_ExtStringArray(), true) {
  }

  public override Standard.Standard_GUID ID() {
    return new Standard.Standard_GUID(SWIG.OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_ID(swigCPtr), true);
  }

  public override void Restore(TDF_Attribute With) {
    SWIG.OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_Restore(swigCPtr, Standard.Standard_Transient.getCPtr(With));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TDF_Attribute NewEmpty() {
    return new TDF_Attribute(SWIG.OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_NewEmpty(swigCPtr), true);
  }

  public override void Paste(TDF_Attribute Into, TDF_RelocationTable RT) {
    SWIG.OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_Paste(swigCPtr, Standard.Standard_Transient.getCPtr(Into), Standard.Standard_Transient.getCPtr(RT));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override SWIG.SWIGTYPE_p_Standard_OStream Dump(SWIG.SWIGTYPE_p_Standard_OStream anOS) {
    SWIG.SWIGTYPE_p_Standard_OStream ret = new SWIG.SWIGTYPE_p_Standard_OStream(SWIG.OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_Dump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(anOS)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TDF_DeltaOnModification DeltaOnModification(TDF_Attribute anOldAttribute) {
    // anOldAttribute is only borrowed; the returned delta is a new owning wrapper produced
    // natively from this attribute and the old one.
    TDF_DeltaOnModification ret = new TDF_DeltaOnModification(SWIG.OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_DeltaOnModification(swigCPtr, Standard.Standard_Transient.getCPtr(anOldAttribute)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_get_type_name();
  }

  public static Standard.Standard_GUID GetId() {
    return new Standard.Standard_GUID(SWIG.OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_GetId(), true);
  }

  public static TDataStd_ExtStringArray DownCast(Standard.Standard_Transient T) {
    // The downcast result gets its own owning wrapper, so it and T are disposed separately.
    TDataStd_ExtStringArray ret = new TDataStd_ExtStringArray(SWIG.OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
