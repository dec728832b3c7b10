/*
 * Wraps a native sequence of line-type elements and routes each operation through P/Invoke on a
 * stored handle. The constructor stores the original pointer here and gives an upcast pointer to
 * the base sequence wrapper, so base and derived members act on the same native object. Dispose
 * deletes through this class's handle only when the object is owned, clears the inherited
 * ownership flag, zeroes the handle, and then calls the base Dispose. Sequence and ChangeSequence
 * hand out non-owning views of the same data.
 */
using System;
using System.Runtime.InteropServices;

namespace SWIG {

public class DxfSection_HSequenceOfLineTypeElement : DxfSection_SequenceOfLineTypeElement {
  private HandleRef swigCPtr;

  /// <summary>
  /// The two stored pointers refer to one native object, seen as the derived type here and as the
  /// base type in the parent class.
  /// </summary>
  internal DxfSection_HSequenceOfLineTypeElement(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.DxfSection_HSequenceOfLineTypeElement_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DxfSection_HSequenceOfLineTypeElement obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DxfSection_HSequenceOfLineTypeElement() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The ownership flag is inherited, so clearing it above also stops the base Dispose from
          // treating the object as owned.
          OCCwrapCSharpPINVOKE.delete_DxfSection_HSequenceOfLineTypeElement(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfSection_HSequenceOfLineTypeElement() : this(OCCwrapCSharpPINVOKE.new_DxfSection_HSequenceOfLineTypeElement__SWIG_0(), true) {
  }

  /// <summary>
  /// The native sequence is constructed from theOther and owned by this wrapper, and a pending
  /// native exception is rethrown afterwards.
  /// </summary>
  public DxfSection_HSequenceOfLineTypeElement(DxfSection_SequenceOfLineTypeElement theOther) : this(OCCwrapCSharpPINVOKE.new_DxfSection_HSequenceOfLineTypeElement__SWIG_1(DxfSection_SequenceOfLineTypeElement.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DxfSection_SequenceOfLineTypeElement Sequence() {
    // Passing false as the ownership flag means disposing the returned view releases nothing
    // native.
    DxfSection_SequenceOfLineTypeElement ret = new DxfSection_SequenceOfLineTypeElement(OCCwrapCSharpPINVOKE.DxfSection_HSequenceOfLineTypeElement_Sequence(swigCPtr), false);
    return ret;
  }

  public void Append(DxfSection_LineTypeElement theItem) {
    // A null element is sent as a zero handle by way of Standard.Standard_Transient.getCPtr.
    OCCwrapCSharpPINVOKE.DxfSection_HSequenceOfLineTypeElement_Append__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(DxfSection_SequenceOfLineTypeElement theSequence) {
    OCCwrapCSharpPINVOKE.DxfSection_HSequenceOfLineTypeElement_Append__SWIG_1(swigCPtr, DxfSection_SequenceOfLineTypeElement.getCPtr(theSequence));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DxfSection_SequenceOfLineTypeElement ChangeSequence() {
    DxfSection_SequenceOfLineTypeElement ret = new DxfSection_SequenceOfLineTypeElement(OCCwrapCSharpPINVOKE.DxfSection_HSequenceOfLineTypeElement_ChangeSequence(swigCPtr), false);
    return ret;
  }

}

}
