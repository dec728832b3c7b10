/*
 * Wraps a native sequence of DxfSection_XData items for .NET, and each call passes the stored
 * native pointer to OCCwrapCSharpPINVOKE. The wrapper owns any native object made by its public
 * constructors. Sequence and ChangeSequence return wrappers over the same data that do not own it.
 * Dispose deletes the native object at most once, and the Append overloads and the copy
 * constructor turn a pending native error into a managed exception.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfSection_HSequenceOfXData : DxfSection_SequenceOfXData {
  private HandleRef swigCPtr;

  /// <summary>
  /// Two pointers are kept: the base class gets the upcast one and this class keeps the original.
  /// </summary>
  internal DxfSection_HSequenceOfXData(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.DxfSection_HSequenceOfXData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DxfSection_HSequenceOfXData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DxfSection_HSequenceOfXData() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // The check on a non-zero handle with ownership, followed by zeroing the handle, lets the
      // finalizer and an explicit Dispose both run without a double native delete.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfSection_HSequenceOfXData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfSection_HSequenceOfXData() : this(OCCwrapCSharpPINVOKE.new_DxfSection_HSequenceOfXData__SWIG_0(), true) {
  }

  public DxfSection_HSequenceOfXData(DxfSection_SequenceOfXData theOther) : this(OCCwrapCSharpPINVOKE.new_DxfSection_HSequenceOfXData__SWIG_1(DxfSection_SequenceOfXData.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DxfSection_SequenceOfXData Sequence() {
    return new DxfSection_SequenceOfXData(OCCwrapCSharpPINVOKE.DxfSection_HSequenceOfXData_Sequence(swigCPtr), false);
  }

  public void Append(DxfSection_XData theItem) {
    OCCwrapCSharpPINVOKE.DxfSection_HSequenceOfXData_Append__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(DxfSection_SequenceOfXData theSequence) {
    // The sequence to append is passed by its native pointer, or by a zero handle when it is null.
    OCCwrapCSharpPINVOKE.DxfSection_HSequenceOfXData_Append__SWIG_1(swigCPtr, DxfSection_SequenceOfXData.getCPtr(theSequence));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DxfSection_SequenceOfXData ChangeSequence() {
    return new DxfSection_SequenceOfXData(OCCwrapCSharpPINVOKE.DxfSection_HSequenceOfXData_ChangeSequence(swigCPtr), false);
  }

}

}
