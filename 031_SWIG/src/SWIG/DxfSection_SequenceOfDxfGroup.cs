/*
 * Wraps a native sequence of DxfSection_DxfGroup items, forwarding every operation through
 * P/Invoke calls on OCCwrapCSharpPINVOKE. The wrapper keeps the exact-type native pointer in
 * swigCPtr and hands the base class a separately upcast pointer obtained at construction. Object
 * arguments are turned into HandleRefs with getCPtr before each call. Most calls that take objects
 * then rethrow any exception the native layer left pending. Sequences made by the public
 * constructors own their native object and delete it on Dispose or finalization, while Assign's
 * result and the element accessors wrap memory they do not own.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfSection_SequenceOfDxfGroup : NCollection.NCollection_BaseSequence {
  /// <summary>
  /// Pointer typed for this class, held apart from the upcast pointer given to the base; Dispose
  /// resets it to zero, after which methods pass a null handle to native code.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native sequence: the public constructors pass
  /// true, Assign passes false.
  /// </summary>
  internal DxfSection_SequenceOfDxfGroup(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfDxfGroup_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used wherever a sequence is handed to native code; a null argument yields a zero handle
  /// instead of throwing, so the native side receives a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(DxfSection_SequenceOfDxfGroup obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Reached only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~DxfSection_SequenceOfDxfGroup() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps an explicit call and the finalizer from deleting twice. The inherited ownership
  /// flag is cleared before the delete, and the handle is zeroed afterwards, so a repeat call does
  /// no native work. The base is disposed last, once this type's pointer is gone.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfSection_SequenceOfDxfGroup(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The wrapper owns the freshly created native sequence.
  /// </summary>
  public DxfSection_SequenceOfDxfGroup() : this(OCCwrapCSharpPINVOKE.new_DxfSection_SequenceOfDxfGroup__SWIG_0(), true) {
  }

  /// <summary>
  /// A null allocator reaches native code as a zero handle; the pending check rethrows any
  /// exception raised by the native constructor.
  /// </summary>
  public DxfSection_SequenceOfDxfGroup(NCollection.NCollection_BaseAllocator theAllocator) : this(OCCwrapCSharpPINVOKE.new_DxfSection_SequenceOfDxfGroup__SWIG_1(Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Built by a native call from theOther's handle; the new wrapper owns the result regardless of
  /// who owns theOther.
  /// </summary>
  public DxfSection_SequenceOfDxfGroup(DxfSection_SequenceOfDxfGroup theOther) : this(OCCwrapCSharpPINVOKE.new_DxfSection_SequenceOfDxfGroup__SWIG_2(DxfSection_SequenceOfDxfGroup.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Size and Length call separate native entries and nothing is cached, so each call crosses into
  /// native code.
  /// </summary>
  public int Size() {
    return OCCwrapCSharpPINVOKE.DxfSection_SequenceOfDxfGroup_Size(swigCPtr);
  }

  public int Length() {
    return OCCwrapCSharpPINVOKE.DxfSection_SequenceOfDxfGroup_Length(swigCPtr);
  }

  /// <summary>
  /// Lower and Upper report whatever bounds the native sequence holds; index arguments to other
  /// methods are not range-checked on this side.
  /// </summary>
  public int Lower() {
    return OCCwrapCSharpPINVOKE.DxfSection_SequenceOfDxfGroup_Lower(swigCPtr);
  }

  public int Upper() {
    return OCCwrapCSharpPINVOKE.DxfSection_SequenceOfDxfGroup_Upper(swigCPtr);
  }

  public bool IsEmpty() {
    return OCCwrapCSharpPINVOKE.DxfSection_SequenceOfDxfGroup_IsEmpty(swigCPtr);
  }

  public void Reverse() {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfDxfGroup_Reverse(swigCPtr);
  }

  public void Exchange(int I, int J) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfDxfGroup_Exchange(swigCPtr, I, J);
  }

  /// <summary>
  /// Static, so it needs no sequence instance: only a raw node pointer and an allocator handle.
  /// </summary>
  public static void delNode(SWIGTYPE_p_NCollection_SeqNode theNode, NCollection.NCollection_BaseAllocator theAl) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfDxfGroup_delNode(SWIGTYPE_p_NCollection_SeqNode.getCPtr(theNode), Standard.Standard_Transient.getCPtr(theAl));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the allocator to native code along with the clear request; the parameterless overload
  /// below passes none.
  /// </summary>
  public void Clear(NCollection.NCollection_BaseAllocator theAllocator) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfDxfGroup_Clear__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfDxfGroup_Clear__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// ret is built with cMemoryOwn false, so disposing it never deletes the native sequence behind
  /// it; the pending check runs before it is returned.
  /// </summary>
  public DxfSection_SequenceOfDxfGroup Assign(DxfSection_SequenceOfDxfGroup theOther) {
    DxfSection_SequenceOfDxfGroup ret = new DxfSection_SequenceOfDxfGroup(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfDxfGroup_Assign(swigCPtr, DxfSection_SequenceOfDxfGroup.getCPtr(theOther)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Single-index and range removal call different native entries; indices are not checked here.
  /// </summary>
  public void Remove(int theIndex) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfDxfGroup_Remove__SWIG_0(swigCPtr, theIndex);
  }

  public void Remove(int theFromIndex, int theToIndex) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfDxfGroup_Remove__SWIG_1(swigCPtr, theFromIndex, theToIndex);
  }

  public void Append(DxfSection_DxfGroup theItem) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfDxfGroup_Append__SWIG_0(swigCPtr, DxfSection_DxfGroup.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Whole-sequence overloads pass theSeq by its handle, so a null theSeq arrives as a null
  /// pointer.
  /// </summary>
  public void Append(DxfSection_SequenceOfDxfGroup theSeq) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfDxfGroup_Append__SWIG_1(swigCPtr, DxfSection_SequenceOfDxfGroup.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(DxfSection_DxfGroup theItem) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfDxfGroup_Prepend__SWIG_0(swigCPtr, DxfSection_DxfGroup.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(DxfSection_SequenceOfDxfGroup theSeq) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfDxfGroup_Prepend__SWIG_1(swigCPtr, DxfSection_SequenceOfDxfGroup.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, DxfSection_DxfGroup theItem) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfDxfGroup_InsertBefore__SWIG_0(swigCPtr, theIndex, DxfSection_DxfGroup.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, DxfSection_SequenceOfDxfGroup theSeq) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfDxfGroup_InsertBefore__SWIG_1(swigCPtr, theIndex, DxfSection_SequenceOfDxfGroup.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, DxfSection_SequenceOfDxfGroup theSeq) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfDxfGroup_InsertAfter__SWIG_0(swigCPtr, theIndex, DxfSection_SequenceOfDxfGroup.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, DxfSection_DxfGroup theItem) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfDxfGroup_InsertAfter__SWIG_1(swigCPtr, theIndex, DxfSection_DxfGroup.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theSeq is passed by handle to the native split along with theIndex.
  /// </summary>
  public void Split(int theIndex, DxfSection_SequenceOfDxfGroup theSeq) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfDxfGroup_Split(swigCPtr, theIndex, DxfSection_SequenceOfDxfGroup.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each accessor builds a fresh wrapper with the ownership flag false and this sequence as a
  /// third argument, so the element's memory is not owned by the returned wrapper.
  /// </summary>
  public DxfSection_DxfGroup First() {
    return new DxfSection_DxfGroup(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfDxfGroup_First(swigCPtr), false, this);
  }

  public DxfSection_DxfGroup ChangeFirst() {
    return new DxfSection_DxfGroup(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfDxfGroup_ChangeFirst(swigCPtr), false, this);
  }

  public DxfSection_DxfGroup Last() {
    return new DxfSection_DxfGroup(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfDxfGroup_Last(swigCPtr), false, this);
  }

  public DxfSection_DxfGroup ChangeLast() {
    return new DxfSection_DxfGroup(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfDxfGroup_ChangeLast(swigCPtr), false, this);
  }

  /// <summary>
  /// Value and ChangeValue differ only in the native entry they call; theIndex is forwarded
  /// unchecked.
  /// </summary>
  public DxfSection_DxfGroup Value(int theIndex) {
    return new DxfSection_DxfGroup(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfDxfGroup_Value(swigCPtr, theIndex), false, this);
  }

  public DxfSection_DxfGroup ChangeValue(int theIndex) {
    return new DxfSection_DxfGroup(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfDxfGroup_ChangeValue(swigCPtr, theIndex), false, this);
  }

  /// <summary>
  /// theItem is passed through its own getCPtr, so a null item reaches native code as a zero
  /// handle.
  /// </summary>
  public void SetValue(int theIndex, DxfSection_DxfGroup theItem) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfDxfGroup_SetValue(swigCPtr, theIndex, DxfSection_DxfGroup.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
