/*
 * Wraps a native sequence of DxfEnt_MLeaderLine items so .NET code can build and edit it: each
 * instance keeps a handle to the native object, and every method passes that handle and its
 * arguments to the matching OCCwrapCSharpPINVOKE function. Instances made by the public
 * constructors own their native sequence, whereas the internal constructor adopts an existing
 * pointer with or without ownership, as Assign does. After calls that take wrapped objects, a
 * SWIGPendingException check turns an error recorded natively into a thrown .NET exception.
 * Releasing happens in Dispose, reached directly or from the finalizer, and deletes an owned
 * native object only once.
 */
using System;
using System.Runtime.InteropServices;

namespace SWIG {
public class DxfEnt_SequenceOfLeaderLines : NCollection.NCollection_BaseSequence {
  /// <summary>
  /// Holds the native pointer in its derived form; Dispose replaces it with a zero handle, and
  /// later calls still pass it unchecked.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to the base class so base members see the base view of the same native
  /// object, while swigCPtr keeps the original pointer; cMemoryOwn tells Dispose whether to delete
  /// it.
  /// </summary>
  internal DxfEnt_SequenceOfLeaderLines(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLeaderLines_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer rather than .NET
  /// raising a NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(DxfEnt_SequenceOfLeaderLines obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Reached only when Dispose has not run, since Dispose suppresses finalization.
  /// </summary>
  ~DxfEnt_SequenceOfLeaderLines() {
    Dispose();
  }

  public override void Dispose() {
    // Locking stops the finalizer and an explicit Dispose from deleting twice; a repeated call
    // sees a zero handle, skips the delete and still calls base.Dispose.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Set false before the delete so that base.Dispose, which runs next, finds the object no
          // longer owned here.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfEnt_SequenceOfLeaderLines(swigCPtr);
        }
        // Reset for owning and non-owning wrappers alike, so neither keeps using the native
        // pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Makes a new, empty native sequence owned by this wrapper.
  /// </summary>
  public DxfEnt_SequenceOfLeaderLines() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_SequenceOfLeaderLines__SWIG_0(), true) {
  }

  public DxfEnt_SequenceOfLeaderLines(NCollection.NCollection_BaseAllocator theAllocator) : this(OCCwrapCSharpPINVOKE.new_DxfEnt_SequenceOfLeaderLines__SWIG_1(Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    // Any error recorded by the native constructor while taking the allocator is rethrown here.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies theOther into a new native sequence that this wrapper owns; a null theOther is sent as
  /// a null pointer.
  /// </summary>
  public DxfEnt_SequenceOfLeaderLines(DxfEnt_SequenceOfLeaderLines theOther) : this(OCCwrapCSharpPINVOKE.new_DxfEnt_SequenceOfLeaderLines__SWIG_2(DxfEnt_SequenceOfLeaderLines.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLeaderLines_Size(swigCPtr);
    return ret;
  }

  public int Length() {
    int ret = OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLeaderLines_Length(swigCPtr);
    return ret;
  }

  public int Lower() {
    int ret = OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLeaderLines_Lower(swigCPtr);
    return ret;
  }

  public int Upper() {
    int ret = OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLeaderLines_Upper(swigCPtr);
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLeaderLines_IsEmpty(swigCPtr);
    return ret;
  }

  public void Reverse() {
    OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLeaderLines_Reverse(swigCPtr);
  }

  public void Exchange(int I, int J) {
    OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLeaderLines_Exchange(swigCPtr, I, J);
  }

  /// <summary>
  /// Needs no instance; node and allocator pointers are forwarded, a null allocator as a null
  /// pointer.
  /// </summary>
  public static void delNode(SWIGTYPE_p_NCollection_SeqNode theNode, NCollection.NCollection_BaseAllocator theAl) {
    OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLeaderLines_delNode(SWIGTYPE_p_NCollection_SeqNode.getCPtr(theNode), Standard.Standard_Transient.getCPtr(theAl));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload checks for a pending exception afterwards, which the parameterless Clear does
  /// not.
  /// </summary>
  public void Clear(NCollection.NCollection_BaseAllocator theAllocator) {
    OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLeaderLines_Clear__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLeaderLines_Clear__SWIG_1(swigCPtr);
  }

  public DxfEnt_SequenceOfLeaderLines Assign(DxfEnt_SequenceOfLeaderLines theOther) {
    // Wrapped with cMemoryOwn false, so ret never deletes the native sequence; its Dispose only
    // clears its own handle.
    DxfEnt_SequenceOfLeaderLines ret = new DxfEnt_SequenceOfLeaderLines(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLeaderLines_Assign(swigCPtr, DxfEnt_SequenceOfLeaderLines.getCPtr(theOther)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Remove(int theIndex) {
    OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLeaderLines_Remove__SWIG_0(swigCPtr, theIndex);
  }

  /// <summary>
  /// The from and to indices are forwarded unchanged, leaving their validation to native code.
  /// </summary>
  public void Remove(int theFromIndex, int theToIndex) {
    OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLeaderLines_Remove__SWIG_1(swigCPtr, theFromIndex, theToIndex);
  }

  public void Append(DxfEnt_MLeaderLine theItem) {
    // A null item becomes a null pointer through Standard_Transient.getCPtr before the native
    // append.
    OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLeaderLines_Append__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(DxfEnt_SequenceOfLeaderLines theSeq) {
    // Adds the items of theSeq; since both sequences go by pointer, the native call may modify
    // either one.
    OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLeaderLines_Append__SWIG_1(swigCPtr, DxfEnt_SequenceOfLeaderLines.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(DxfEnt_MLeaderLine theItem) {
    OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLeaderLines_Prepend__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(DxfEnt_SequenceOfLeaderLines theSeq) {
    OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLeaderLines_Prepend__SWIG_1(swigCPtr, DxfEnt_SequenceOfLeaderLines.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, DxfEnt_MLeaderLine theItem) {
    // As with the other index-taking methods, theIndex is not checked on this side.
    OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLeaderLines_InsertBefore__SWIG_0(swigCPtr, theIndex, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, DxfEnt_SequenceOfLeaderLines theSeq) {
    OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLeaderLines_InsertBefore__SWIG_1(swigCPtr, theIndex, DxfEnt_SequenceOfLeaderLines.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, DxfEnt_SequenceOfLeaderLines theSeq) {
    OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLeaderLines_InsertAfter__SWIG_0(swigCPtr, theIndex, DxfEnt_SequenceOfLeaderLines.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, DxfEnt_MLeaderLine theItem) {
    OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLeaderLines_InsertAfter__SWIG_1(swigCPtr, theIndex, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Split(int theIndex, DxfEnt_SequenceOfLeaderLines theSeq) {
    // This sequence and theSeq are both passed by pointer, so the native split may alter either.
    OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLeaderLines_Split(swigCPtr, theIndex, DxfEnt_SequenceOfLeaderLines.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DxfEnt_MLeaderLine First() {
    // Every accessor builds a fresh wrapper around the returned native pointer, with cMemoryOwn
    // set to true.
    DxfEnt_MLeaderLine ret = new DxfEnt_MLeaderLine(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLeaderLines_First(swigCPtr), true);
    return ret;
  }

  public DxfEnt_MLeaderLine ChangeFirst() {
    DxfEnt_MLeaderLine ret = new DxfEnt_MLeaderLine(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLeaderLines_ChangeFirst(swigCPtr), true);
    return ret;
  }

  public DxfEnt_MLeaderLine Last() {
    DxfEnt_MLeaderLine ret = new DxfEnt_MLeaderLine(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLeaderLines_Last(swigCPtr), true);
    return ret;
  }

  public DxfEnt_MLeaderLine ChangeLast() {
    DxfEnt_MLeaderLine ret = new DxfEnt_MLeaderLine(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLeaderLines_ChangeLast(swigCPtr), true);
    return ret;
  }

  public DxfEnt_MLeaderLine Value(int theIndex) {
    // theIndex is sent unchecked; Lower() and Upper() give the index range.
    DxfEnt_MLeaderLine ret = new DxfEnt_MLeaderLine(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLeaderLines_Value(swigCPtr, theIndex), true);
    return ret;
  }

  public DxfEnt_MLeaderLine ChangeValue(int theIndex) {
    DxfEnt_MLeaderLine ret = new DxfEnt_MLeaderLine(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLeaderLines_ChangeValue(swigCPtr, theIndex), true);
    return ret;
  }

  public void SetValue(int theIndex, DxfEnt_MLeaderLine theItem) {
    // theItem is passed through its Standard_Transient handle to replace the entry at theIndex,
    // and a native error is rethrown by the pending check.
    OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLeaderLines_SetValue(swigCPtr, theIndex, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
