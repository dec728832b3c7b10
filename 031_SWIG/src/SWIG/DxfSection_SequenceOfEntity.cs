/*
 * Wraps a native sequence of DxfSection_Entity items by forwarding each operation through P/Invoke
 * calls on OCCwrapCSharpPINVOKE. The native pointer is kept in swigCPtr, and the base class is
 * given an upcast copy. Items are converted with Standard.Standard_Transient.getCPtr rather than
 * an entity-specific helper. Unlike the group sequence, the element accessors return wrappers
 * constructed as owners of what the native call returns. Sequences from the public constructors
 * own their native object and free it on Dispose or finalization, while Assign's result does not.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfSection_SequenceOfEntity : NCollection.NCollection_BaseSequence {
  /// <summary>
  /// Exact-type pointer, separate from the upcast pointer held by the base; zeroed on Dispose so
  /// later calls pass a null handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn is true from the public constructors and false for Assign's result, controlling
  /// whether Dispose deletes the native sequence.
  /// </summary>
  internal DxfSection_SequenceOfEntity(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfEntity_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null sequence becomes a zero handle rather than an exception.
  /// </summary>
  internal static HandleRef getCPtr(DxfSection_SequenceOfEntity obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was skipped, since Dispose suppresses finalization.
  /// </summary>
  ~DxfSection_SequenceOfEntity() {
    Dispose();
  }

  /// <summary>
  /// The lock serialises explicit and finalizer calls. Clearing the inherited ownership flag before
  /// the native delete and zeroing the handle afterwards make a second call do nothing native. The
  /// base is disposed after this type's pointer is released.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfSection_SequenceOfEntity(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The wrapper owns the new native sequence.
  /// </summary>
  public DxfSection_SequenceOfEntity() : this(OCCwrapCSharpPINVOKE.new_DxfSection_SequenceOfEntity__SWIG_0(), true) {
  }

  /// <summary>
  /// A null allocator becomes a zero handle; any exception raised natively is rethrown by the
  /// pending check.
  /// </summary>
  public DxfSection_SequenceOfEntity(NCollection.NCollection_BaseAllocator theAllocator) : this(OCCwrapCSharpPINVOKE.new_DxfSection_SequenceOfEntity__SWIG_1(Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Made by a native call from theOther's handle and owned by the new wrapper.
  /// </summary>
  public DxfSection_SequenceOfEntity(DxfSection_SequenceOfEntity theOther) : this(OCCwrapCSharpPINVOKE.new_DxfSection_SequenceOfEntity__SWIG_2(DxfSection_SequenceOfEntity.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Size and Length hit separate native entries, with nothing cached on this side.
  /// </summary>
  public int Size() {
    return OCCwrapCSharpPINVOKE.DxfSection_SequenceOfEntity_Size(swigCPtr);
  }

  public int Length() {
    return OCCwrapCSharpPINVOKE.DxfSection_SequenceOfEntity_Length(swigCPtr);
  }

  /// <summary>
  /// Lower and Upper return the native bounds; indices given to other methods are forwarded without
  /// checks here.
  /// </summary>
  public int Lower() {
    return OCCwrapCSharpPINVOKE.DxfSection_SequenceOfEntity_Lower(swigCPtr);
  }

  public int Upper() {
    return OCCwrapCSharpPINVOKE.DxfSection_SequenceOfEntity_Upper(swigCPtr);
  }

  public bool IsEmpty() {
    return OCCwrapCSharpPINVOKE.DxfSection_SequenceOfEntity_IsEmpty(swigCPtr);
  }

  public void Reverse() {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfEntity_Reverse(swigCPtr);
  }

  public void Exchange(int I, int J) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfEntity_Exchange(swigCPtr, I, J);
  }

  /// <summary>
  /// Static: operates on a raw node pointer and an allocator, with no sequence instance involved.
  /// </summary>
  public static void delNode(SWIGTYPE_p_NCollection_SeqNode theNode, NCollection.NCollection_BaseAllocator theAl) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfEntity_delNode(SWIGTYPE_p_NCollection_SeqNode.getCPtr(theNode), Standard.Standard_Transient.getCPtr(theAl));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends the allocator handle with the clear; the parameterless overload below sends none.
  /// </summary>
  public void Clear(NCollection.NCollection_BaseAllocator theAllocator) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfEntity_Clear__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfEntity_Clear__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// ret has cMemoryOwn false, so disposing it leaves the native sequence in place; the pending
  /// check runs before ret is returned.
  /// </summary>
  public DxfSection_SequenceOfEntity Assign(DxfSection_SequenceOfEntity theOther) {
    DxfSection_SequenceOfEntity ret = new DxfSection_SequenceOfEntity(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfEntity_Assign(swigCPtr, DxfSection_SequenceOfEntity.getCPtr(theOther)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Single-index and range removal use distinct native entries; no bounds checking happens here.
  /// </summary>
  public void Remove(int theIndex) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfEntity_Remove__SWIG_0(swigCPtr, theIndex);
  }

  public void Remove(int theFromIndex, int theToIndex) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfEntity_Remove__SWIG_1(swigCPtr, theFromIndex, theToIndex);
  }

  /// <summary>
  /// Entities are converted through Standard_Transient.getCPtr, so a null item reaches native code
  /// as a zero handle.
  /// </summary>
  public void Append(DxfSection_Entity theItem) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfEntity_Append__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(DxfSection_SequenceOfEntity theSeq) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfEntity_Append__SWIG_1(swigCPtr, DxfSection_SequenceOfEntity.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(DxfSection_Entity theItem) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfEntity_Prepend__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(DxfSection_SequenceOfEntity theSeq) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfEntity_Prepend__SWIG_1(swigCPtr, DxfSection_SequenceOfEntity.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, DxfSection_Entity theItem) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfEntity_InsertBefore__SWIG_0(swigCPtr, theIndex, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, DxfSection_SequenceOfEntity theSeq) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfEntity_InsertBefore__SWIG_1(swigCPtr, theIndex, DxfSection_SequenceOfEntity.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, DxfSection_SequenceOfEntity theSeq) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfEntity_InsertAfter__SWIG_0(swigCPtr, theIndex, DxfSection_SequenceOfEntity.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, DxfSection_Entity theItem) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfEntity_InsertAfter__SWIG_1(swigCPtr, theIndex, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theIndex and theSeq's handle are forwarded to the native split.
  /// </summary>
  public void Split(int theIndex, DxfSection_SequenceOfEntity theSeq) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfEntity_Split(swigCPtr, theIndex, DxfSection_SequenceOfEntity.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each accessor builds a new wrapper with ownership true around the pointer native code returns,
  /// unlike the group sequence's non-owning element wrappers; disposing one acts on that returned
  /// pointer, not on the sequence.
  /// </summary>
  public DxfSection_Entity First() {
    return new DxfSection_Entity(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfEntity_First(swigCPtr), true);
  }

  public DxfSection_Entity ChangeFirst() {
    return new DxfSection_Entity(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfEntity_ChangeFirst(swigCPtr), true);
  }

  public DxfSection_Entity Last() {
    return new DxfSection_Entity(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfEntity_Last(swigCPtr), true);
  }

  public DxfSection_Entity ChangeLast() {
    return new DxfSection_Entity(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfEntity_ChangeLast(swigCPtr), true);
  }

  /// <summary>
  /// Value and ChangeValue differ only in the native entry called; theIndex is not checked here.
  /// </summary>
  public DxfSection_Entity Value(int theIndex) {
    return new DxfSection_Entity(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfEntity_Value(swigCPtr, theIndex), true);
  }

  public DxfSection_Entity ChangeValue(int theIndex) {
    return new DxfSection_Entity(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfEntity_ChangeValue(swigCPtr, theIndex), true);
  }

  /// <summary>
  /// theItem goes through Standard_Transient.getCPtr and the pending check rethrows any native
  /// exception.
  /// </summary>
  public void SetValue(int theIndex, DxfSection_Entity theItem) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfEntity_SetValue(swigCPtr, theIndex, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
