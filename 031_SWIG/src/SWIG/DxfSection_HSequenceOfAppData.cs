/*
 * Wraps a native sequence of application-data items and forwards appends and sequence access
 * through P/Invoke. The object holds two handles to the same native object. It keeps its own
 * handle and passes an upcast one to the base sequence class, so base members act on the same
 * data. Dispose releases this wrapper's handle first and then the base's, and both share one
 * ownership flag.
 */
using System;
using System.Runtime.InteropServices;

namespace SWIG {

public class DxfSection_HSequenceOfAppData : DxfSection_SequenceOfAppData {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast call converts the pointer to the base type's view before the base constructor
  /// stores it, while this class keeps the original pointer for its own calls.
  /// </summary>
  internal DxfSection_HSequenceOfAppData(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.DxfSection_HSequenceOfAppData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DxfSection_HSequenceOfAppData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DxfSection_HSequenceOfAppData() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The inherited ownership flag is cleared before deleting, so base.Dispose below sees it
          // as false.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfSection_HSequenceOfAppData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfSection_HSequenceOfAppData() : this(OCCwrapCSharpPINVOKE.new_DxfSection_HSequenceOfAppData__SWIG_0(), true) {
  }

  public DxfSection_HSequenceOfAppData(DxfSection_SequenceOfAppData theOther) : this(OCCwrapCSharpPINVOKE.new_DxfSection_HSequenceOfAppData__SWIG_1(DxfSection_SequenceOfAppData.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DxfSection_SequenceOfAppData Sequence() {
    // The view is created without ownership and without a parent reference, so disposing it frees
    // nothing and it does not keep this object alive.
    DxfSection_SequenceOfAppData ret = new DxfSection_SequenceOfAppData(OCCwrapCSharpPINVOKE.DxfSection_HSequenceOfAppData_Sequence(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// A null item reaches native code as a zero handle, because getCPtr maps null to IntPtr.Zero.
  /// </summary>
  public void Append(DxfSection_AppData theItem) {
    OCCwrapCSharpPINVOKE.DxfSection_HSequenceOfAppData_Append__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(DxfSection_SequenceOfAppData theSequence) {
    OCCwrapCSharpPINVOKE.DxfSection_HSequenceOfAppData_Append__SWIG_1(swigCPtr, DxfSection_SequenceOfAppData.getCPtr(theSequence));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DxfSection_SequenceOfAppData ChangeSequence() {
    DxfSection_SequenceOfAppData ret = new DxfSection_SequenceOfAppData(OCCwrapCSharpPINVOKE.DxfSection_HSequenceOfAppData_ChangeSequence(swigCPtr), false);
    return ret;
  }

}

}
