/*
 * Wraps a native handle-based sequence of MLine vertex parameters. Managed code can create one
 * empty or copied from a plain sequence, append one element or a whole sequence, and obtain the
 * contents as the plain sequence type. Two pointers are kept: this class's own and the upcast one
 * passed to the base. Dispose, which the finalizer also calls, deletes the native object only when
 * this wrapper owns it, zeroes its pointer, and then calls the base's Dispose.
 */
namespace SWIG {
using System;
using System.Runtime.InteropServices;

public class DxfEnt_HSequenceOfMLineVertexParams : DxfEnt_SequenceOfMLineVertexParams {
  /// <summary>
  /// Native pointer as this class's type, kept apart from the upcast pointer that the base stores.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Whether Dispose deletes the native object depends on cMemoryOwn, which is forwarded to the
  /// base.
  /// </summary>
  internal DxfEnt_HSequenceOfMLineVertexParams(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.DxfEnt_HSequenceOfMLineVertexParams_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DxfEnt_HSequenceOfMLineVertexParams obj) {
    // Null maps to a zero handle, which lets callers pass a missing wrapper to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DxfEnt_HSequenceOfMLineVertexParams() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership first makes later Dispose calls skip the delete.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfEnt_HSequenceOfMLineVertexParams(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Stops the finalizer from running Dispose again after an explicit call.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// true: this wrapper owns the new native object and deletes it in Dispose.
  /// </summary>
  public DxfEnt_HSequenceOfMLineVertexParams() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_HSequenceOfMLineVertexParams__SWIG_0(), true) {
  }

  public DxfEnt_HSequenceOfMLineVertexParams(DxfEnt_SequenceOfMLineVertexParams theOther) : this(OCCwrapCSharpPINVOKE.new_DxfEnt_HSequenceOfMLineVertexParams__SWIG_1(DxfEnt_SequenceOfMLineVertexParams.getCPtr(theOther)), true) {
    // Rethrows, as a managed exception, any error the native constructor recorded.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DxfEnt_SequenceOfMLineVertexParams Sequence() {
    // Ownership is false, so the returned wrapper never deletes the native sequence.
    return new DxfEnt_SequenceOfMLineVertexParams(OCCwrapCSharpPINVOKE.DxfEnt_HSequenceOfMLineVertexParams_Sequence(swigCPtr), false);
  }

  public void Append(DxfEnt_MLineVertexParams theItem) {
    // The element is passed through Standard_Transient's pointer conversion, not through its own
    // type.
    OCCwrapCSharpPINVOKE.DxfEnt_HSequenceOfMLineVertexParams_Append__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(DxfEnt_SequenceOfMLineVertexParams theSequence) {
    OCCwrapCSharpPINVOKE.DxfEnt_HSequenceOfMLineVertexParams_Append__SWIG_1(swigCPtr, DxfEnt_SequenceOfMLineVertexParams.getCPtr(theSequence));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DxfEnt_SequenceOfMLineVertexParams ChangeSequence() {
    // Same as Sequence: the result is wrapped without ownership.
    return new DxfEnt_SequenceOfMLineVertexParams(OCCwrapCSharpPINVOKE.DxfEnt_HSequenceOfMLineVertexParams_ChangeSequence(swigCPtr), false);
  }

}

}
