/*
 * Wraps a native object that carries a numeric handle, an owner number, application-data sequences
 * and an extended-data name, and serves as the base for the entity wrappers. Getters for the
 * sequence and string fields return new owning wrappers. Setters that take objects pass their
 * native pointer and rethrow any error the native side left pending.
 */
namespace SWIG {
using System;
using System.Runtime.InteropServices;

public class DxfSection_HandledObject : DxfSection_Object {
  internal DxfSection_HandledObject(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Because the handle is already zeroed when base.Dispose runs, the base call receives a cleared
  /// wrapper. Finalization is suppressed here so the collector does not finalize the object after
  /// an explicit dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfSection_HandledObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfSection_HandledObject() : this(OCCwrapCSharpPINVOKE.new_DxfSection_HandledObject(), true) {
  }

  public int GetHandle() {
    return OCCwrapCSharpPINVOKE.DxfSection_HandledObject_GetHandle(swigCPtr);
  }

  public void SetHandle(int aHandle) {
    OCCwrapCSharpPINVOKE.DxfSection_HandledObject_SetHandle(swigCPtr, aHandle);
  }

  public DxfSection_HSequenceOfAppData GetAppData() {
    DxfSection_HSequenceOfAppData ret = new DxfSection_HSequenceOfAppData(OCCwrapCSharpPINVOKE.DxfSection_HandledObject_GetAppData(swigCPtr), true);
    return ret;
  }

  public void SetAppData(DxfSection_HSequenceOfAppData aAppData) {
    // Unlike the string setters, this converts the sequence argument with the sequence type's own
    // getCPtr rather than the transient one.
    OCCwrapCSharpPINVOKE.DxfSection_HandledObject_SetAppData(swigCPtr, DxfSection_HSequenceOfAppData.getCPtr(aAppData));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The owner comes back as a plain int, not as a wrapper object.
  /// </summary>
  public int GetOwner() {
    return OCCwrapCSharpPINVOKE.DxfSection_HandledObject_GetOwner(swigCPtr);
  }

  public void SetOwner(int aOwner) {
    OCCwrapCSharpPINVOKE.DxfSection_HandledObject_SetOwner(swigCPtr, aOwner);
  }

  public TCollection.TCollection_HAsciiString GetXDataName() {
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfSection_HandledObject_GetXDataName(swigCPtr), true);
    return ret;
  }

  public void SetXDataName(TCollection.TCollection_HAsciiString aXDataName) {
    OCCwrapCSharpPINVOKE.DxfSection_HandledObject_SetXDataName(swigCPtr, Standard.Standard_Transient.getCPtr(aXDataName));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DxfSection_HSequenceOfXAppData GetXAppData() {
    DxfSection_HSequenceOfXAppData ret = new DxfSection_HSequenceOfXAppData(OCCwrapCSharpPINVOKE.DxfSection_HandledObject_GetXAppData(swigCPtr), true);
    return ret;
  }

  public void SetXAppData(DxfSection_HSequenceOfXAppData aXAppData) {
    OCCwrapCSharpPINVOKE.DxfSection_HandledObject_SetXAppData(swigCPtr, DxfSection_HSequenceOfXAppData.getCPtr(aXAppData));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.DxfSection_HandledObject_get_type_name();
  }

  /// <summary>
  /// Downcasts a transient wrapper's native pointer and wraps the result with ownership set. A
  /// pending native error is rethrown before the wrapper is returned.
  /// </summary>
  public static DxfSection_HandledObject DownCast(Standard.Standard_Transient T) {
    DxfSection_HandledObject ret = new DxfSection_HandledObject(OCCwrapCSharpPINVOKE.DxfSection_HandledObject_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
