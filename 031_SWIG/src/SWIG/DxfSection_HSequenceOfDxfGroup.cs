/*
 * Wraps a native sequence of group objects and performs appends and sequence access through
 * P/Invoke. The constructor passes an upcast pointer to the base sequence wrapper and keeps the
 * original pointer for its own calls, so both views address one native object. Dispose deletes
 * through this class's handle when the object is owned, then runs the base Dispose, which reads
 * the same ownership flag.
 */
using System;
using System.Runtime.InteropServices;

namespace SWIG {

public class DxfSection_HSequenceOfDxfGroup : DxfSection_SequenceOfDxfGroup {
  private HandleRef swigCPtr;

  /// <summary>
  /// Both handles point at the same native object; only the one stored here is used by the members
  /// of this class.
  /// </summary>
  internal DxfSection_HSequenceOfDxfGroup(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.DxfSection_HSequenceOfDxfGroup_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DxfSection_HSequenceOfDxfGroup obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DxfSection_HSequenceOfDxfGroup() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Setting the shared flag to false first means the base Dispose that follows will not
          // see this wrapper as an owner.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfSection_HSequenceOfDxfGroup(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfSection_HSequenceOfDxfGroup() : this(OCCwrapCSharpPINVOKE.new_DxfSection_HSequenceOfDxfGroup__SWIG_0(), true) {
  }

  /// <summary>
  /// The new native sequence is built from theOther and owned by this wrapper; any pending native
  /// exception is rethrown after construction.
  /// </summary>
  public DxfSection_HSequenceOfDxfGroup(DxfSection_SequenceOfDxfGroup theOther) : this(OCCwrapCSharpPINVOKE.new_DxfSection_HSequenceOfDxfGroup__SWIG_1(DxfSection_SequenceOfDxfGroup.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DxfSection_SequenceOfDxfGroup Sequence() {
    DxfSection_SequenceOfDxfGroup ret = new DxfSection_SequenceOfDxfGroup(OCCwrapCSharpPINVOKE.DxfSection_HSequenceOfDxfGroup_Sequence(swigCPtr), false);
    return ret;
  }

  public void Append(DxfSection_DxfGroup theItem) {
    // Items pass through DxfSection_DxfGroup.getCPtr, so a null item arrives as a zero handle.
    OCCwrapCSharpPINVOKE.DxfSection_HSequenceOfDxfGroup_Append__SWIG_0(swigCPtr, DxfSection_DxfGroup.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(DxfSection_SequenceOfDxfGroup theSequence) {
    OCCwrapCSharpPINVOKE.DxfSection_HSequenceOfDxfGroup_Append__SWIG_1(swigCPtr, DxfSection_SequenceOfDxfGroup.getCPtr(theSequence));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DxfSection_SequenceOfDxfGroup ChangeSequence() {
    // Like Sequence, this returns a non-owning wrapper with no parent, so it must not be used
    // after this object is disposed.
    DxfSection_SequenceOfDxfGroup ret = new DxfSection_SequenceOfDxfGroup(OCCwrapCSharpPINVOKE.DxfSection_HSequenceOfDxfGroup_ChangeSequence(swigCPtr), false);
    return ret;
  }

}

}
