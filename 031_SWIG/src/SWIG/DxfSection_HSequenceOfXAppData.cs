/*
 * Wraps a native sequence of DxfSection_XAppData items for .NET, and each method forwards to
 * OCCwrapCSharpPINVOKE using the pointer held in swigCPtr. The wrapper owns what its public
 * constructors allocate in native code. Sequence and ChangeSequence expose that data through
 * wrappers that do not own it. Dispose releases the native object at most once. After the
 * constructor and Append calls, a pending native error is thrown as a managed exception.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfSection_HSequenceOfXAppData : DxfSection_SequenceOfXAppData {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to the base class, and the raw pointer is kept here for calls specific
  /// to this class.
  /// </summary>
  internal DxfSection_HSequenceOfXAppData(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.DxfSection_HSequenceOfXAppData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DxfSection_HSequenceOfXAppData obj) {
    // Passing null yields a zero handle rather than throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DxfSection_HSequenceOfXAppData() {
    Dispose();
  }

  public override void Dispose() {
    // The lock and the zeroed handle make repeated Dispose calls harmless, and only an owning
    // wrapper deletes the native object.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfSection_HSequenceOfXAppData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfSection_HSequenceOfXAppData() : this(OCCwrapCSharpPINVOKE.new_DxfSection_HSequenceOfXAppData__SWIG_0(), true) {
  }

  public DxfSection_HSequenceOfXAppData(DxfSection_SequenceOfXAppData theOther) : this(OCCwrapCSharpPINVOKE.new_DxfSection_HSequenceOfXAppData__SWIG_1(DxfSection_SequenceOfXAppData.getCPtr(theOther)), true) {
    // Copy construction from another sequence can fail in native code, so the pending error is
    // checked right after the call.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DxfSection_SequenceOfXAppData Sequence() {
    return new DxfSection_SequenceOfXAppData(OCCwrapCSharpPINVOKE.DxfSection_HSequenceOfXAppData_Sequence(swigCPtr), false);
  }

  public void Append(DxfSection_XAppData theItem) {
    OCCwrapCSharpPINVOKE.DxfSection_HSequenceOfXAppData_Append__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(DxfSection_SequenceOfXAppData theSequence) {
    OCCwrapCSharpPINVOKE.DxfSection_HSequenceOfXAppData_Append__SWIG_1(swigCPtr, DxfSection_SequenceOfXAppData.getCPtr(theSequence));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DxfSection_SequenceOfXAppData ChangeSequence() {
    // The wrapper is created without ownership, so disposing it does not free this object's native
    // storage.
    return new DxfSection_SequenceOfXAppData(OCCwrapCSharpPINVOKE.DxfSection_HSequenceOfXAppData_ChangeSequence(swigCPtr), false);
  }

}

}
