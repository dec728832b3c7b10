/*
 * Wraps a native sequence of object items and handles appends and sequence access through P/Invoke
 * calls. This class keeps the original native pointer, and the base sequence wrapper receives an
 * upcast pointer to the same object. Dispose deletes through the derived handle if the object is
 * owned, zeroes that handle, and then defers to the base Dispose, which shares the ownership flag.
 */
using System;
using System.Runtime.InteropServices;

namespace SWIG {

public class DxfSection_HSequenceOfObject : DxfSection_SequenceOfObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast step gives the base wrapper a pointer typed for the base sequence, while this class
  /// keeps the original for its own calls.
  /// </summary>
  internal DxfSection_HSequenceOfObject(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.DxfSection_HSequenceOfObject_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DxfSection_HSequenceOfObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DxfSection_HSequenceOfObject() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The shared ownership flag is cleared before this call, so the base Dispose run
          // afterwards sees the object as not owned.
          OCCwrapCSharpPINVOKE.delete_DxfSection_HSequenceOfObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfSection_HSequenceOfObject() : this(OCCwrapCSharpPINVOKE.new_DxfSection_HSequenceOfObject__SWIG_0(), true) {
  }

  /// <summary>
  /// The native constructor builds a sequence from theOther, and any pending exception it leaves is
  /// rethrown here.
  /// </summary>
  public DxfSection_HSequenceOfObject(DxfSection_SequenceOfObject theOther) : this(OCCwrapCSharpPINVOKE.new_DxfSection_HSequenceOfObject__SWIG_1(DxfSection_SequenceOfObject.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DxfSection_SequenceOfObject Sequence() {
    DxfSection_SequenceOfObject ret = new DxfSection_SequenceOfObject(OCCwrapCSharpPINVOKE.DxfSection_HSequenceOfObject_Sequence(swigCPtr), false);
    return ret;
  }

  public void Append(DxfSection_Object theItem) {
    // Standard.Standard_Transient.getCPtr supplies the item's handle, and a null item gives a zero
    // handle.
    OCCwrapCSharpPINVOKE.DxfSection_HSequenceOfObject_Append__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(DxfSection_SequenceOfObject theSequence) {
    OCCwrapCSharpPINVOKE.DxfSection_HSequenceOfObject_Append__SWIG_1(swigCPtr, DxfSection_SequenceOfObject.getCPtr(theSequence));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DxfSection_SequenceOfObject ChangeSequence() {
    // The result is a non-owning view with no parent reference, so it does not keep this sequence
    // alive.
    DxfSection_SequenceOfObject ret = new DxfSection_SequenceOfObject(OCCwrapCSharpPINVOKE.DxfSection_HSequenceOfObject_ChangeSequence(swigCPtr), false);
    return ret;
  }

}

}
