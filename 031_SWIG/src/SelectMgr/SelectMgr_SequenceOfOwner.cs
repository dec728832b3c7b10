/*
 * Wraps a native sequence of selection entity owners. It offers size and bound queries, reversing
 * and swapping, insertion of single items or whole sequences, removal, splitting and element
 * access. Each method passes this wrapper's handle to a function in SWIG.OCCwrapCSharpPINVOKE, and
 * indices reach the native side unchanged. Calls that may report a native error check the
 * pending-exception slot afterwards and rethrow it. The native sequence is deleted by Dispose, or
 * by the finalizer through Dispose, only while swigCMemOwn marks this wrapper as the owner.
 */
namespace SelectMgr {
using System;
using System.Runtime.InteropServices;

public class SelectMgr_SequenceOfOwner : NCollection.NCollection_BaseSequence {
  /// <summary>
  /// Handle to the native sequence under its own type. The base class receives an upcast pointer
  /// instead, so each level holds a pointer that suits its own native calls.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The raw pointer goes through SelectMgr_SequenceOfOwner_SWIGUpcast before it reaches the base
  /// constructor, while swigCPtr keeps the unconverted pointer.
  /// </summary>
  internal SelectMgr_SequenceOfOwner(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SelectMgr_SequenceOfOwner obj) {
    // A null wrapper maps to a zero handle, so native calls get a null pointer instead of the code
    // throwing a NullReferenceException here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose when the object was never disposed explicitly. Dispose suppresses finalization
  /// once it has run.
  /// </summary>
  ~SelectMgr_SequenceOfOwner() {
    Dispose();
  }

  /// <summary>
  /// Clears swigCMemOwn before the native delete and zeroes the handle afterwards, so an explicit
  /// call followed by the finalizer deletes at most once. base.Dispose then handles the base-level
  /// handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_SelectMgr_SequenceOfOwner(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// All three constructors give ownership of the new native sequence to this wrapper (true). The
  /// allocator and sequence forms rethrow any native error raised while building it.
  /// </summary>
  public SelectMgr_SequenceOfOwner() : this(SWIG.OCCwrapCSharpPINVOKE.new_SelectMgr_SequenceOfOwner__SWIG_0(), true) {
  }

  public SelectMgr_SequenceOfOwner(NCollection.NCollection_BaseAllocator theAllocator) : this(SWIG.OCCwrapCSharpPINVOKE.new_SelectMgr_SequenceOfOwner__SWIG_1(Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned sequence from theOther. A null theOther is sent as a zero handle through
  /// getCPtr.
  /// </summary>
  public SelectMgr_SequenceOfOwner(SelectMgr_SequenceOfOwner theOther) : this(SWIG.OCCwrapCSharpPINVOKE.new_SelectMgr_SequenceOfOwner__SWIG_2(SelectMgr_SequenceOfOwner.getCPtr(theOther)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_Size(swigCPtr);
    return ret;
  }

  public int Length() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_Length(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Lower and Upper report the index bounds kept by the native sequence. Use them instead of
  /// assuming a base when passing indices to Value, SetValue, Exchange, Remove, Split or the insert
  /// methods.
  /// </summary>
  public int Lower() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_Lower(swigCPtr);
    return ret;
  }

  public int Upper() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_Upper(swigCPtr);
    return ret;
  }

  public bool IsEmpty() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_IsEmpty(swigCPtr);
    return ret;
  }

  public void Reverse() {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_Reverse(swigCPtr);
  }

  public void Exchange(int I, int J) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_Exchange(swigCPtr, I, J);
  }

  /// <summary>
  /// Static helper that takes a raw native node and an allocator, so it acts on no particular
  /// sequence instance.
  /// </summary>
  public static void delNode(SWIG.SWIGTYPE_p_NCollection_SeqNode theNode, NCollection.NCollection_BaseAllocator theAl) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_delNode(SWIG.SWIGTYPE_p_NCollection_SeqNode.getCPtr(theNode), Standard.Standard_Transient.getCPtr(theAl));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The allocator overload rethrows any native error. The parameterless Clear below makes no
  /// pending-exception check.
  /// </summary>
  public void Clear(NCollection.NCollection_BaseAllocator theAllocator) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_Clear__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theAllocator));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_Clear__SWIG_1(swigCPtr);
  }

  public SelectMgr_SequenceOfOwner Assign(SelectMgr_SequenceOfOwner theOther) {
    // The returned wrapper is built with ownership false, so disposing it never deletes the native
    // sequence it refers to.
    SelectMgr_SequenceOfOwner ret = new SelectMgr_SequenceOfOwner(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_Assign(swigCPtr, SelectMgr_SequenceOfOwner.getCPtr(theOther)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Remove(int theIndex) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_Remove__SWIG_0(swigCPtr, theIndex);
  }

  /// <summary>
  /// Removes the range theFromIndex to theToIndex as the native side reads it. There is no bounds
  /// check here and no pending-exception check afterwards.
  /// </summary>
  public void Remove(int theFromIndex, int theToIndex) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_Remove__SWIG_1(swigCPtr, theFromIndex, theToIndex);
  }

  public void Append(SelectMgr_EntityOwner theItem) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_Append__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theItem));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A whole-sequence overload. A null theSeq becomes a zero handle through getCPtr before the
  /// native call.
  /// </summary>
  public void Append(SelectMgr_SequenceOfOwner theSeq) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_Append__SWIG_1(swigCPtr, SelectMgr_SequenceOfOwner.getCPtr(theSeq));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(SelectMgr_EntityOwner theItem) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_Prepend__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theItem));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(SelectMgr_SequenceOfOwner theSeq) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_Prepend__SWIG_1(swigCPtr, SelectMgr_SequenceOfOwner.getCPtr(theSeq));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, SelectMgr_EntityOwner theItem) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_InsertBefore__SWIG_0(swigCPtr, theIndex, Standard.Standard_Transient.getCPtr(theItem));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, SelectMgr_SequenceOfOwner theSeq) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_InsertBefore__SWIG_1(swigCPtr, theIndex, SelectMgr_SequenceOfOwner.getCPtr(theSeq));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overload suffixes here are the reverse of InsertBefore: _SWIG_0 takes a sequence and
  /// _SWIG_1 takes an item. Keep each overload paired with its own native entry point when editing.
  /// </summary>
  public void InsertAfter(int theIndex, SelectMgr_SequenceOfOwner theSeq) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_InsertAfter__SWIG_0(swigCPtr, theIndex, SelectMgr_SequenceOfOwner.getCPtr(theSeq));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, SelectMgr_EntityOwner theItem) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_InsertAfter__SWIG_1(swigCPtr, theIndex, Standard.Standard_Transient.getCPtr(theItem));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hands theSeq's handle to the native split at theIndex, and the native side decides what ends
  /// up in theSeq.
  /// </summary>
  public void Split(int theIndex, SelectMgr_SequenceOfOwner theSeq) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_Split(swigCPtr, theIndex, SelectMgr_SequenceOfOwner.getCPtr(theSeq));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SelectMgr_EntityOwner First() {
    // Every element accessor wraps the returned handle with ownership true, so each call yields a
    // new managed wrapper that deletes its own handle on Dispose. The Change forms differ from the
    // plain ones only in which native function they call.
    SelectMgr_EntityOwner ret = new SelectMgr_EntityOwner(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_First(swigCPtr), true);
    return ret;
  }

  public SelectMgr_EntityOwner ChangeFirst() {
    SelectMgr_EntityOwner ret = new SelectMgr_EntityOwner(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_ChangeFirst(swigCPtr), true);
    return ret;
  }

  public SelectMgr_EntityOwner Last() {
    SelectMgr_EntityOwner ret = new SelectMgr_EntityOwner(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_Last(swigCPtr), true);
    return ret;
  }

  public SelectMgr_EntityOwner ChangeLast() {
    SelectMgr_EntityOwner ret = new SelectMgr_EntityOwner(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_ChangeLast(swigCPtr), true);
    return ret;
  }

  public SelectMgr_EntityOwner Value(int theIndex) {
    SelectMgr_EntityOwner ret = new SelectMgr_EntityOwner(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_Value(swigCPtr, theIndex), true);
    return ret;
  }

  public SelectMgr_EntityOwner ChangeValue(int theIndex) {
    SelectMgr_EntityOwner ret = new SelectMgr_EntityOwner(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_ChangeValue(swigCPtr, theIndex), true);
    return ret;
  }

  /// <summary>
  /// Stores theItem's handle at theIndex, then rethrows any native error.
  /// </summary>
  public void SetValue(int theIndex, SelectMgr_EntityOwner theItem) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_SetValue(swigCPtr, theIndex, Standard.Standard_Transient.getCPtr(theItem));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
