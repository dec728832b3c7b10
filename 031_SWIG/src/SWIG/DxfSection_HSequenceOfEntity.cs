/*
 * Wraps a native sequence of entity objects and reaches every operation through P/Invoke on a
 * stored handle. Construction hands an upcast pointer to the base sequence wrapper and keeps the
 * original here, so both classes operate on one native object. Disposal first deletes through this
 * class's handle if the object is owned, then calls the base Dispose with the inherited ownership
 * flag already cleared.
 */
using System;
using System.Runtime.InteropServices;

namespace SWIG {

public class DxfSection_HSequenceOfEntity : DxfSection_SequenceOfEntity {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, and this class keeps the original for the
  /// entity-sequence calls below.
  /// </summary>
  internal DxfSection_HSequenceOfEntity(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.DxfSection_HSequenceOfEntity_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DxfSection_HSequenceOfEntity obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DxfSection_HSequenceOfEntity() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The flag is cleared first so neither a repeated call nor the base Dispose treats the
          // object as still owned.
          OCCwrapCSharpPINVOKE.delete_DxfSection_HSequenceOfEntity(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfSection_HSequenceOfEntity() : this(OCCwrapCSharpPINVOKE.new_DxfSection_HSequenceOfEntity__SWIG_0(), true) {
  }

  /// <summary>
  /// A pending exception from building the native sequence out of theOther is rethrown once the
  /// owned wrapper is set up.
  /// </summary>
  public DxfSection_HSequenceOfEntity(DxfSection_SequenceOfEntity theOther) : this(OCCwrapCSharpPINVOKE.new_DxfSection_HSequenceOfEntity__SWIG_1(DxfSection_SequenceOfEntity.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DxfSection_SequenceOfEntity Sequence() {
    DxfSection_SequenceOfEntity ret = new DxfSection_SequenceOfEntity(OCCwrapCSharpPINVOKE.DxfSection_HSequenceOfEntity_Sequence(swigCPtr), false);
    return ret;
  }

  public void Append(DxfSection_Entity theItem) {
    // The item's handle comes from Standard.Standard_Transient.getCPtr, which yields a zero handle
    // for null.
    OCCwrapCSharpPINVOKE.DxfSection_HSequenceOfEntity_Append__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(DxfSection_SequenceOfEntity theSequence) {
    OCCwrapCSharpPINVOKE.DxfSection_HSequenceOfEntity_Append__SWIG_1(swigCPtr, DxfSection_SequenceOfEntity.getCPtr(theSequence));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DxfSection_SequenceOfEntity ChangeSequence() {
    // The returned wrapper does not own the native sequence and keeps no reference to this object.
    DxfSection_SequenceOfEntity ret = new DxfSection_SequenceOfEntity(OCCwrapCSharpPINVOKE.DxfSection_HSequenceOfEntity_ChangeSequence(swigCPtr), false);
    return ret;
  }

}

}
