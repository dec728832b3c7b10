/*
 * Wraps a native handle-based sequence of MLine style elements so that managed code can create
 * one, either empty or copied from a plain sequence, and then grow it by appending single items or
 * whole sequences. The underlying sequence can be read back as the plain sequence type. The object
 * keeps its own native pointer, and its base keeps an upcast copy of it. Dispose, which the
 * finalizer also calls, deletes the native object only if this wrapper owns it, and then hands off
 * to the base's Dispose.
 */
namespace SWIG {
using System;
using System.Runtime.InteropServices;

public class DxfEnt_HSequenceOfMLineStyleElement : DxfEnt_SequenceOfMLineStyleElement {
  /// <summary>
  /// Pointer typed as this class; the base was given the upcast form of the same pointer, so the
  /// two values may differ.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn goes to the base class. Dispose deletes the native object only while swigCMemOwn is
  /// still true.
  /// </summary>
  internal DxfEnt_HSequenceOfMLineStyleElement(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.DxfEnt_HSequenceOfMLineStyleElement_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DxfEnt_HSequenceOfMLineStyleElement obj) {
    // A null wrapper becomes a zero handle, so native calls receive a null pointer instead of
    // failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DxfEnt_HSequenceOfMLineStyleElement() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a second Dispose (for example from the
          // finalizer) finds nothing to delete.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfEnt_HSequenceOfMLineStyleElement(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is suppressed after an explicit Dispose so that the finalizer does not run
      // Dispose again.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The native object is created here, and true makes this wrapper its owner.
  /// </summary>
  public DxfEnt_HSequenceOfMLineStyleElement() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_HSequenceOfMLineStyleElement__SWIG_0(), true) {
  }

  public DxfEnt_HSequenceOfMLineStyleElement(DxfEnt_SequenceOfMLineStyleElement theOther) : this(OCCwrapCSharpPINVOKE.new_DxfEnt_HSequenceOfMLineStyleElement__SWIG_1(DxfEnt_SequenceOfMLineStyleElement.getCPtr(theOther)), true) {
    // Errors raised during the native call are stored and then rethrown here as a managed
    // exception.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DxfEnt_SequenceOfMLineStyleElement Sequence() {
    // The result is wrapped with ownership set to false, so disposing it never deletes the native
    // sequence.
    return new DxfEnt_SequenceOfMLineStyleElement(OCCwrapCSharpPINVOKE.DxfEnt_HSequenceOfMLineStyleElement_Sequence(swigCPtr), false);
  }

  public void Append(DxfEnt_MLineStyleElement theItem) {
    // The item's pointer is taken through the Standard_Transient conversion, not through its own
    // type.
    OCCwrapCSharpPINVOKE.DxfEnt_HSequenceOfMLineStyleElement_Append__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(DxfEnt_SequenceOfMLineStyleElement theSequence) {
    OCCwrapCSharpPINVOKE.DxfEnt_HSequenceOfMLineStyleElement_Append__SWIG_1(swigCPtr, DxfEnt_SequenceOfMLineStyleElement.getCPtr(theSequence));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DxfEnt_SequenceOfMLineStyleElement ChangeSequence() {
    // Wrapped the same way as Sequence, with no ownership.
    return new DxfEnt_SequenceOfMLineStyleElement(OCCwrapCSharpPINVOKE.DxfEnt_HSequenceOfMLineStyleElement_ChangeSequence(swigCPtr), false);
  }

}

}
