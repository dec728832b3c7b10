/*
 * Wraps a native sequence of shape-bounds records in a managed class. Each instance holds a handle
 * to the native object, and every method forwards that handle and its converted arguments to a
 * matching entry point in OCCwrapCSharpPINVOKE. Several calls, mostly those that take object
 * arguments, check SWIGPendingException afterwards and rethrow any recorded native error as a
 * managed exception. Element accessors return wrappers that do not own their data but keep this
 * sequence referenced. Dispose or the finalizer deletes the native sequence only when this wrapper
 * owns it, and then hands off to the base class.
 */
namespace HLRBRep {

using System;
using System.Runtime.InteropServices;

public class HLRBRep_SeqOfShapeBounds : NCollection.NCollection_BaseSequence {
  /// <summary>
  /// Keeps the original native pointer for this class's own calls, separate from the pointer given
  /// to the base class. HandleRef also keeps this wrapper reachable for the duration of each native
  /// call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base constructor receives the pointer returned by the upcast call, while this class keeps
  /// the original cPtr. cMemoryOwn also goes to the base, and Dispose later reads the inherited
  /// swigCMemOwn flag.
  /// </summary>
  internal HLRBRep_SeqOfShapeBounds(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_SeqOfShapeBounds_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(HLRBRep_SeqOfShapeBounds obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }


  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~HLRBRep_SeqOfShapeBounds() {
    Dispose();
  }

  public override void Dispose() {
    // The lock makes concurrent Dispose calls, including one from the finalizer, run one at a
    // time.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a repeated Dispose cannot delete the same
          // native sequence twice.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_HLRBRep_SeqOfShapeBounds(swigCPtr);
        }
        // Zeroing the handle makes any later call on this wrapper pass a null pointer. A wrapper
        // that never owned its memory also drops its pointer here, without deleting anything.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // base.Dispose runs even when the handle was already zero, so the base class gets its own
      // release step on every call.
      base.Dispose();
    }
  }

  /// <summary>
  /// The iterator wrapper is created as owning (true), so disposing it releases the native
  /// iterator. end, cbegin and cend build their wrappers the same way.
  /// </summary>
  public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_HLRBRep_ShapeBounds_t__Iterator_HLRBRep_ShapeBounds_false_t begin() {
    return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_HLRBRep_ShapeBounds_t__Iterator_HLRBRep_ShapeBounds_false_t(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_SeqOfShapeBounds_begin(swigCPtr), true);
  }

  public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_HLRBRep_ShapeBounds_t__Iterator_HLRBRep_ShapeBounds_false_t end() {
    return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_HLRBRep_ShapeBounds_t__Iterator_HLRBRep_ShapeBounds_false_t(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_SeqOfShapeBounds_end(swigCPtr), true);
  }

  public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_HLRBRep_ShapeBounds_t__Iterator_HLRBRep_ShapeBounds_true_t cbegin() {
    return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_HLRBRep_ShapeBounds_t__Iterator_HLRBRep_ShapeBounds_true_t(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_SeqOfShapeBounds_cbegin(swigCPtr), true);
  }

  public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_HLRBRep_ShapeBounds_t__Iterator_HLRBRep_ShapeBounds_true_t cend() {
    return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_HLRBRep_ShapeBounds_t__Iterator_HLRBRep_ShapeBounds_true_t(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_SeqOfShapeBounds_cend(swigCPtr), true);
  }

  public HLRBRep_SeqOfShapeBounds(SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator theAllocator) : this(SWIG.OCCwrapCSharpPINVOKE.new_HLRBRep_SeqOfShapeBounds__SWIG_0(SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAllocator)), true) {
    // A native error raised during construction is thrown here, after the wrapper already exists.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The wrapper owns the native sequence it creates, so Dispose deletes it.
  /// </summary>
  public HLRBRep_SeqOfShapeBounds() : this(SWIG.OCCwrapCSharpPINVOKE.new_HLRBRep_SeqOfShapeBounds__SWIG_1(), true) {
  }

  public int Size() {
    return SWIG.OCCwrapCSharpPINVOKE.HLRBRep_SeqOfShapeBounds_Size(swigCPtr);
  }

  public int Length() {
    return SWIG.OCCwrapCSharpPINVOKE.HLRBRep_SeqOfShapeBounds_Length(swigCPtr);
  }

  public int Lower() {
    return SWIG.OCCwrapCSharpPINVOKE.HLRBRep_SeqOfShapeBounds_Lower(swigCPtr);
  }

  public int Upper() {
    return SWIG.OCCwrapCSharpPINVOKE.HLRBRep_SeqOfShapeBounds_Upper(swigCPtr);
  }

  public bool IsEmpty() {
    return SWIG.OCCwrapCSharpPINVOKE.HLRBRep_SeqOfShapeBounds_IsEmpty(swigCPtr);
  }

  public void Reverse() {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_SeqOfShapeBounds_Reverse(swigCPtr);
  }

  /// <summary>
  /// Both indices go to native code unchanged. There is no managed range check, and no
  /// pending-exception check follows.
  /// </summary>
  public void Exchange(int I, int J) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_SeqOfShapeBounds_Exchange(swigCPtr, I, J);
  }

  /// <summary>
  /// Static because it acts only on the given node and allocator, not on this sequence's handle.
  /// </summary>
  public static void delNode(SWIG.SWIGTYPE_p_NCollection_SeqNode theNode, SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator theAl) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_SeqOfShapeBounds_delNode(SWIG.SWIGTYPE_p_NCollection_SeqNode.getCPtr(theNode), SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAl));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear(SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator theAllocator) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_SeqOfShapeBounds_Clear__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAllocator));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_SeqOfShapeBounds_Clear__SWIG_1(swigCPtr);
  }

  public HLRBRep_SeqOfShapeBounds Assign(HLRBRep_SeqOfShapeBounds theOther) {
    // The returned wrapper is non-owning and keeps no parent reference. Disposing it never deletes
    // the native result, and it is valid only while that native object exists.
    HLRBRep_SeqOfShapeBounds ret = new HLRBRep_SeqOfShapeBounds(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_SeqOfShapeBounds_Assign(swigCPtr, HLRBRep_SeqOfShapeBounds.getCPtr(theOther)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Remove(SWIG.SWIGTYPE_p_NCollection_SequenceT_HLRBRep_ShapeBounds_t__Iterator thePosition) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_SeqOfShapeBounds_Remove__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_NCollection_SequenceT_HLRBRep_ShapeBounds_t__Iterator.getCPtr(thePosition));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the iterator overload, the index-based Remove overloads do no pending-exception check.
  /// </summary>
  public void Remove(int theIndex) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_SeqOfShapeBounds_Remove__SWIG_1(swigCPtr, theIndex);
  }

  public void Remove(int theFromIndex, int theToIndex) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_SeqOfShapeBounds_Remove__SWIG_2(swigCPtr, theFromIndex, theToIndex);
  }

  public void Append(HLRBRep_ShapeBounds theItem) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_SeqOfShapeBounds_Append(swigCPtr, HLRBRep_ShapeBounds.getCPtr(theItem));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(HLRBRep_ShapeBounds theItem) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_SeqOfShapeBounds_Prepend(swigCPtr, HLRBRep_ShapeBounds.getCPtr(theItem));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, HLRBRep_ShapeBounds theItem) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_SeqOfShapeBounds_InsertBefore(swigCPtr, theIndex, HLRBRep_ShapeBounds.getCPtr(theItem));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(SWIG.SWIGTYPE_p_NCollection_SequenceT_HLRBRep_ShapeBounds_t__Iterator thePosition, HLRBRep_ShapeBounds theItem) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_SeqOfShapeBounds_InsertAfter__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_NCollection_SequenceT_HLRBRep_ShapeBounds_t__Iterator.getCPtr(thePosition), HLRBRep_ShapeBounds.getCPtr(theItem));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, HLRBRep_ShapeBounds theItem) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_SeqOfShapeBounds_InsertAfter__SWIG_1(swigCPtr, theIndex, HLRBRep_ShapeBounds.getCPtr(theItem));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passing false and this makes a wrapper that does not own the element. Storing this sequence as
  /// its parent keeps the sequence from being collected and finalized while the element wrapper is
  /// still reachable. ChangeFirst, Last, ChangeLast, Value and ChangeValue follow the same pattern.
  /// </summary>
  public HLRBRep_ShapeBounds First() {
    return new HLRBRep_ShapeBounds(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_SeqOfShapeBounds_First(swigCPtr), false, this);
  }

  public HLRBRep_ShapeBounds ChangeFirst() {
    return new HLRBRep_ShapeBounds(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_SeqOfShapeBounds_ChangeFirst(swigCPtr), false, this);
  }

  public HLRBRep_ShapeBounds Last() {
    return new HLRBRep_ShapeBounds(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_SeqOfShapeBounds_Last(swigCPtr), false, this);
  }

  public HLRBRep_ShapeBounds ChangeLast() {
    return new HLRBRep_ShapeBounds(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_SeqOfShapeBounds_ChangeLast(swigCPtr), false, this);
  }

  public HLRBRep_ShapeBounds Value(int theIndex) {
    return new HLRBRep_ShapeBounds(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_SeqOfShapeBounds_Value(swigCPtr, theIndex), false, this);
  }

  public HLRBRep_ShapeBounds ChangeValue(int theIndex) {
    return new HLRBRep_ShapeBounds(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_SeqOfShapeBounds_ChangeValue(swigCPtr, theIndex), false, this);
  }

  /// <summary>
  /// A null item becomes a zero pointer through getCPtr before the native call. Any native error is
  /// rethrown afterwards.
  /// </summary>
  public void SetValue(int theIndex, HLRBRep_ShapeBounds theItem) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_SeqOfShapeBounds_SetValue(swigCPtr, theIndex, HLRBRep_ShapeBounds.getCPtr(theItem));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
