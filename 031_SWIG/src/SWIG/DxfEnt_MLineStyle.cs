/*
 * Wraps a native DxfEnt_MLineStyle object, unlike the entity wrappers beside it, by deriving from
 * DxfSection_NgEntity. It forwards the style name, description, flags, fill color, start and end
 * angles, an element count and an element sequence to OCCwrapCSharpPINVOKE through swigCPtr.
 * Values of int and double pass directly. Strings and the element sequence pass as native
 * pointers, and getters return them wrapped as owning objects. Object-taking setters rethrow any
 * pending native exception. Dispose deletes the native style only when this wrapper owns it.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfEnt_MLineStyle : DxfSection_NgEntity {
  /// <summary>
  /// The pointer and ownership flag are handed to DxfSection_NgEntity; Dispose later reads them as
  /// swigCPtr and swigCMemOwn.
  /// </summary>
  internal DxfEnt_MLineStyle(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  public override void Dispose() {
    // The lock serializes Dispose on this instance so the ownership check and native delete cannot
    // interleave.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfEnt_MLineStyle(swigCPtr);
        }
        // With the handle zeroed, a later Dispose skips the native delete and only repeats the
        // base call.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfEnt_MLineStyle() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_MLineStyle(), true) {
  }

  public TCollection.TCollection_HAsciiString GetMlineStyleName() {
    // The returned string wrapper owns its native pointer and is separate from this style object.
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfEnt_MLineStyle_GetMlineStyleName(swigCPtr), true);
    return ret;
  }

  public void SetMlineStyleName(TCollection.TCollection_HAsciiString aMlineStyleName) {
    // The name is passed via the Standard_Transient pointer accessor; a native exception raised
    // during the set is rethrown as a managed exception.
    OCCwrapCSharpPINVOKE.DxfEnt_MLineStyle_SetMlineStyleName(swigCPtr, Standard.Standard_Transient.getCPtr(aMlineStyleName));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetFlags() {
    int ret = OCCwrapCSharpPINVOKE.DxfEnt_MLineStyle_GetFlags(swigCPtr);
    return ret;
  }

  public void SetFlags(int aFlags) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLineStyle_SetFlags(swigCPtr, aFlags);
  }

  public TCollection.TCollection_HAsciiString GetDescription() {
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfEnt_MLineStyle_GetDescription(swigCPtr), true);
    return ret;
  }

  public void SetDescription(TCollection.TCollection_HAsciiString aDescription) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLineStyle_SetDescription(swigCPtr, Standard.Standard_Transient.getCPtr(aDescription));
    // As with the name, a native exception stored during this set is rethrown before the method
    // returns.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetFillColor() {
    int ret = OCCwrapCSharpPINVOKE.DxfEnt_MLineStyle_GetFillColor(swigCPtr);
    return ret;
  }

  public void SetFillColor(int aFillColor) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLineStyle_SetFillColor(swigCPtr, aFillColor);
  }

  public double GetStartAngle() {
    double ret = OCCwrapCSharpPINVOKE.DxfEnt_MLineStyle_GetStartAngle(swigCPtr);
    return ret;
  }

  public void SetStartAngle(double aStartAngle) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLineStyle_SetStartAngle(swigCPtr, aStartAngle);
  }

  public double GetEndAngle() {
    double ret = OCCwrapCSharpPINVOKE.DxfEnt_MLineStyle_GetEndAngle(swigCPtr);
    return ret;
  }

  public void SetEndAngle(double aEndAngle) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLineStyle_SetEndAngle(swigCPtr, aEndAngle);
  }

  /// <summary>
  /// This count is stored and returned on its own; the wrapper does not compare it with the length
  /// of the sequence passed to SetElements.
  /// </summary>
  public int GetElementsNumber() {
    int ret = OCCwrapCSharpPINVOKE.DxfEnt_MLineStyle_GetElementsNumber(swigCPtr);
    return ret;
  }

  public void SetElementsNumber(int aElementsNumber) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLineStyle_SetElementsNumber(swigCPtr, aElementsNumber);
  }

  public DxfEnt_HSequenceOfMLineStyleElement GetElements() {
    // Returns a new owning wrapper each call, so the element sequence handle must be disposed by
    // the caller.
    DxfEnt_HSequenceOfMLineStyleElement ret = new DxfEnt_HSequenceOfMLineStyleElement(OCCwrapCSharpPINVOKE.DxfEnt_MLineStyle_GetElements(swigCPtr), true);
    return ret;
  }

  public void SetElements(DxfEnt_HSequenceOfMLineStyleElement aElements) {
    // A failure while storing the sequence surfaces here as a managed exception, and the element
    // count is not changed by this call.
    OCCwrapCSharpPINVOKE.DxfEnt_MLineStyle_SetElements(swigCPtr, DxfEnt_HSequenceOfMLineStyleElement.getCPtr(aElements));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.DxfEnt_MLineStyle_get_type_name();
    return ret;
  }

  public static DxfEnt_MLineStyle DownCast(Standard.Standard_Transient T) {
    // The cast result is wrapped as owning, independent of the wrapper passed in.
    DxfEnt_MLineStyle ret = new DxfEnt_MLineStyle(OCCwrapCSharpPINVOKE.DxfEnt_MLineStyle_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
