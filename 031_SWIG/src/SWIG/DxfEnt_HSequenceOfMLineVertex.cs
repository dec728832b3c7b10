/*
 * Gives managed code a native handle-based sequence of MLine vertices, created empty or as a copy
 * of a plain sequence. Single vertices or whole sequences can be appended, and the contents can be
 * viewed as the plain sequence type. This wrapper and its base each hold a form of the native
 * pointer. Dispose, also run by the finalizer, deletes the native object only when owned, then
 * clears this pointer and calls the base's Dispose.
 */
namespace SWIG {
using System;
using System.Runtime.InteropServices;

public class DxfEnt_HSequenceOfMLineVertex : DxfEnt_SequenceOfMLineVertex {
  /// <summary>
  /// This class's own view of the native pointer; the base holds the upcast version.
  /// </summary>
  private HandleRef swigCPtr;

  internal DxfEnt_HSequenceOfMLineVertex(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.DxfEnt_HSequenceOfMLineVertex_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DxfEnt_HSequenceOfMLineVertex obj) {
    // Passing null yields a zero handle rather than an exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DxfEnt_HSequenceOfMLineVertex() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the delete, so repeated Dispose calls cannot delete the
          // object twice.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfEnt_HSequenceOfMLineVertex(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Once Dispose has run explicitly, the finalizer is not needed, so it is suppressed.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native object, which this wrapper owns.
  /// </summary>
  public DxfEnt_HSequenceOfMLineVertex() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_HSequenceOfMLineVertex__SWIG_0(), true) {
  }

  public DxfEnt_HSequenceOfMLineVertex(DxfEnt_SequenceOfMLineVertex theOther) : this(OCCwrapCSharpPINVOKE.new_DxfEnt_HSequenceOfMLineVertex__SWIG_1(DxfEnt_SequenceOfMLineVertex.getCPtr(theOther)), true) {
    // Native failures are stored during the call and rethrown here as a managed exception.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DxfEnt_SequenceOfMLineVertex Sequence() {
    // The returned wrapper is built with false, so it does not own the native memory it points to.
    return new DxfEnt_SequenceOfMLineVertex(OCCwrapCSharpPINVOKE.DxfEnt_HSequenceOfMLineVertex_Sequence(swigCPtr), false);
  }

  public void Append(DxfEnt_MLineVertex theItem) {
    // The vertex is converted through Standard_Transient's pointer accessor before the call.
    OCCwrapCSharpPINVOKE.DxfEnt_HSequenceOfMLineVertex_Append__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(DxfEnt_SequenceOfMLineVertex theSequence) {
    OCCwrapCSharpPINVOKE.DxfEnt_HSequenceOfMLineVertex_Append__SWIG_1(swigCPtr, DxfEnt_SequenceOfMLineVertex.getCPtr(theSequence));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DxfEnt_SequenceOfMLineVertex ChangeSequence() {
    // Wrapped like Sequence, without ownership.
    return new DxfEnt_SequenceOfMLineVertex(OCCwrapCSharpPINVOKE.DxfEnt_HSequenceOfMLineVertex_ChangeSequence(swigCPtr), false);
  }

}

}
