/*
 * Wraps a native sequence of DxfSection_Variable items for .NET, and every method forwards to
 * OCCwrapCSharpPINVOKE using the stored native pointer. The public constructors create a native
 * object that this wrapper owns. Sequence and ChangeSequence return wrappers over that same
 * object's data which do not own it. Dispose frees the native object at most once, and calls that
 * can fail in native code rethrow any pending native error as a managed exception.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfSection_HSequenceOfVariable : DxfSection_SequenceOfVariable {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer returned by the upcast call, while this class keeps the
  /// original pointer for its own native calls.
  /// </summary>
  internal DxfSection_HSequenceOfVariable(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.DxfSection_HSequenceOfVariable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DxfSection_HSequenceOfVariable obj) {
    // A null wrapper becomes a zero handle, so it can still be passed to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DxfSection_HSequenceOfVariable() {
    Dispose();
  }

  public override void Dispose() {
    // The ownership flag is cleared before the delete and the handle is then zeroed, so a later
    // Dispose, from the finalizer or from user code, skips the native delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfSection_HSequenceOfVariable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfSection_HSequenceOfVariable() : this(OCCwrapCSharpPINVOKE.new_DxfSection_HSequenceOfVariable__SWIG_0(), true) {
  }

  public DxfSection_HSequenceOfVariable(DxfSection_SequenceOfVariable theOther) : this(OCCwrapCSharpPINVOKE.new_DxfSection_HSequenceOfVariable__SWIG_1(DxfSection_SequenceOfVariable.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DxfSection_SequenceOfVariable Sequence() {
    // The wrapper is created with ownership false, so this object stays responsible for the native
    // storage it refers to.
    return new DxfSection_SequenceOfVariable(OCCwrapCSharpPINVOKE.DxfSection_HSequenceOfVariable_Sequence(swigCPtr), false);
  }

  public void Append(DxfSection_Variable theItem) {
    // The item is passed as its Standard_Transient handle pointer.
    OCCwrapCSharpPINVOKE.DxfSection_HSequenceOfVariable_Append__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(DxfSection_SequenceOfVariable theSequence) {
    OCCwrapCSharpPINVOKE.DxfSection_HSequenceOfVariable_Append__SWIG_1(swigCPtr, DxfSection_SequenceOfVariable.getCPtr(theSequence));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DxfSection_SequenceOfVariable ChangeSequence() {
    return new DxfSection_SequenceOfVariable(OCCwrapCSharpPINVOKE.DxfSection_HSequenceOfVariable_ChangeSequence(swigCPtr), false);
  }

}

}
