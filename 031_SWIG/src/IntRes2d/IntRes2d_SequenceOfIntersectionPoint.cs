/*
 * Exposes a native sequence of intersection points to managed code and derives from the base
 * sequence wrapper, so both layers hold pointers to the same native object. First, Last and Value
 * return owning wrappers. ChangeFirst, ChangeLast and ChangeValue return CRef values around
 * non-owning wrappers that point into the sequence and keep it reachable. The mutators pass item
 * wrappers by handle and rethrow any exception left pending by the native side. Index arguments
 * are forwarded without any managed range check.
 */
using System;
using System.Runtime.InteropServices;

namespace IntRes2d {

public class IntRes2d_SequenceOfIntersectionPoint : NCollection.NCollection_BaseSequence {
  /// <summary>
  /// Pointer typed as this derived native class. The base keeps its own upcast pointer, which may
  /// differ from this one, so every call in this class uses this field.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast before the base constructor receives it, and the ownership flag is
  /// stored in the base. This class later reads and clears that same inherited swigCMemOwn in
  /// Dispose.
  /// </summary>
  internal IntRes2d_SequenceOfIntersectionPoint(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IntRes2d_SequenceOfIntersectionPoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IntRes2d_SequenceOfIntersectionPoint() {
    Dispose();
  }

  /// <summary>
  /// Deletes through the derived native destructor after clearing the inherited ownership flag,
  /// then calls base.Dispose inside the same lock. Because the flag is already false by then, the
  /// base sees a non-owning wrapper. A later call finds a zero handle here and skips the delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_IntRes2d_SequenceOfIntersectionPoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Every call returns a new owning wrapper around an opaque native iterator object. begin/end and
  /// cbegin/cend differ only in the iterator type they produce.
  /// </summary>
  public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_IntRes2d_IntersectionPoint_t__Iterator_IntRes2d_IntersectionPoint_false_t begin() {
    SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_IntRes2d_IntersectionPoint_t__Iterator_IntRes2d_IntersectionPoint_false_t ret = new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_IntRes2d_IntersectionPoint_t__Iterator_IntRes2d_IntersectionPoint_false_t(SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_begin(swigCPtr), true);
    return ret;
  }

  public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_IntRes2d_IntersectionPoint_t__Iterator_IntRes2d_IntersectionPoint_false_t end() {
    SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_IntRes2d_IntersectionPoint_t__Iterator_IntRes2d_IntersectionPoint_false_t ret = new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_IntRes2d_IntersectionPoint_t__Iterator_IntRes2d_IntersectionPoint_false_t(SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_end(swigCPtr), true);
    return ret;
  }

  public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_IntRes2d_IntersectionPoint_t__Iterator_IntRes2d_IntersectionPoint_true_t cbegin() {
    SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_IntRes2d_IntersectionPoint_t__Iterator_IntRes2d_IntersectionPoint_true_t ret = new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_IntRes2d_IntersectionPoint_t__Iterator_IntRes2d_IntersectionPoint_true_t(SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_cbegin(swigCPtr), true);
    return ret;
  }

  public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_IntRes2d_IntersectionPoint_t__Iterator_IntRes2d_IntersectionPoint_true_t cend() {
    SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_IntRes2d_IntersectionPoint_t__Iterator_IntRes2d_IntersectionPoint_true_t ret = new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_IntRes2d_IntersectionPoint_t__Iterator_IntRes2d_IntersectionPoint_true_t(SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_cend(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The allocator is passed by handle. An exception left pending by the native constructor is
  /// thrown after the owning wrapper has been built.
  /// </summary>
  public IntRes2d_SequenceOfIntersectionPoint(SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator theAllocator) : this(SWIG.OCCwrapCSharpPINVOKE.new_IntRes2d_SequenceOfIntersectionPoint__SWIG_0(SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAllocator)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntRes2d_SequenceOfIntersectionPoint() : this(SWIG.OCCwrapCSharpPINVOKE.new_IntRes2d_SequenceOfIntersectionPoint__SWIG_1(), true) {
  }

  public int Size() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_Size(swigCPtr);
    return ret;
  }

  public int Length() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_Length(swigCPtr);
    return ret;
  }

  public int Lower() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_Lower(swigCPtr);
    return ret;
  }

  public int Upper() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_Upper(swigCPtr);
    return ret;
  }

  public bool IsEmpty() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_IsEmpty(swigCPtr);
    return ret;
  }

  public void Reverse() {
    SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_Reverse(swigCPtr);
  }

  public void Exchange(int I, int J) {
    SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_Exchange(swigCPtr, I, J);
  }

  /// <summary>
  /// Static and takes no sequence pointer, so it acts only on the node and allocator handles passed
  /// in. It then rethrows any pending native exception.
  /// </summary>
  public static void delNode(SWIG.SWIGTYPE_p_NCollection_SeqNode theNode, SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator theAl) {
    SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_delNode(SWIG.SWIGTYPE_p_NCollection_SeqNode.getCPtr(theNode), SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAl));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overload that takes an allocator checks for a pending native exception. The parameterless
  /// Clear below does not check.
  /// </summary>
  public void Clear(SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator theAllocator) {
    SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_Clear__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAllocator));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_Clear__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Wraps the pointer returned by the native assignment as non-owning and with no parent link, so
  /// disposing the result never deletes native memory. Lifetime stays with whichever wrapper owns
  /// that object.
  /// </summary>
  public IntRes2d_SequenceOfIntersectionPoint Assign(IntRes2d_SequenceOfIntersectionPoint theOther) {
    IntRes2d_SequenceOfIntersectionPoint ret = new IntRes2d_SequenceOfIntersectionPoint(SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_Assign(swigCPtr, IntRes2d_SequenceOfIntersectionPoint.getCPtr(theOther)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload takes an opaque native iterator. The two index overloads below remove one
  /// element, or the range given by theFromIndex and theToIndex, and they do not check for a
  /// pending exception.
  /// </summary>
  public void Remove(SWIG.SWIGTYPE_p_NCollection_SequenceT_IntRes2d_IntersectionPoint_t__Iterator thePosition) {
    SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_Remove__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_NCollection_SequenceT_IntRes2d_IntersectionPoint_t__Iterator.getCPtr(thePosition));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(int theIndex) {
    SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_Remove__SWIG_1(swigCPtr, theIndex);
  }

  public void Remove(int theFromIndex, int theToIndex) {
    SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_Remove__SWIG_2(swigCPtr, theFromIndex, theToIndex);
  }

  /// <summary>
  /// getCPtr turns a null item into a zero handle. The caller's wrapper keeps its own ownership,
  /// and an exception left pending by the native call is thrown afterwards.
  /// </summary>
  public void Append(IntRes2d_IntersectionPoint theItem) {
    SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_Append(swigCPtr, IntRes2d_IntersectionPoint.getCPtr(theItem));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(IntRes2d_IntersectionPoint theItem) {
    SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_Prepend(swigCPtr, IntRes2d_IntersectionPoint.getCPtr(theItem));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, IntRes2d_IntersectionPoint theItem) {
    SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_InsertBefore(swigCPtr, theIndex, IntRes2d_IntersectionPoint.getCPtr(theItem));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(SWIG.SWIGTYPE_p_NCollection_SequenceT_IntRes2d_IntersectionPoint_t__Iterator thePosition, IntRes2d_IntersectionPoint theItem) {
    SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_InsertAfter__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_NCollection_SequenceT_IntRes2d_IntersectionPoint_t__Iterator.getCPtr(thePosition), IntRes2d_IntersectionPoint.getCPtr(theItem));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, IntRes2d_IntersectionPoint theItem) {
    SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_InsertAfter__SWIG_1(swigCPtr, theIndex, IntRes2d_IntersectionPoint.getCPtr(theItem));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// First, Last and Value wrap the returned pointer as owning, so disposing or finalizing the
  /// result deletes that pointer independently of the sequence wrapper.
  /// </summary>
  public IntRes2d_IntersectionPoint First() {
    IntRes2d_IntersectionPoint ret = new IntRes2d_IntersectionPoint(SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_First(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The element wrapper is non-owning and stores this sequence as its parent, so the sequence
  /// stays reachable while the CRef's Ptr is alive. AsReference keeps that aliasing wrapper, and
  /// AsCopy swaps it for an owned copy made by MakeCopy.
  /// </summary>
  public IntRes2d_IntersectionPoint.CRef ChangeFirst() {
    IntRes2d_IntersectionPoint.CRef ret = new IntRes2d_IntersectionPoint.CRef(new IntRes2d_IntersectionPoint(SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_ChangeFirst(swigCPtr), false, this));
    return ret;
  }

  public IntRes2d_IntersectionPoint Last() {
    IntRes2d_IntersectionPoint ret = new IntRes2d_IntersectionPoint(SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_Last(swigCPtr), true);
    return ret;
  }

  public IntRes2d_IntersectionPoint.CRef ChangeLast() {
    IntRes2d_IntersectionPoint.CRef ret = new IntRes2d_IntersectionPoint.CRef(new IntRes2d_IntersectionPoint(SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_ChangeLast(swigCPtr), false, this));
    return ret;
  }

  public IntRes2d_IntersectionPoint Value(int theIndex) {
    IntRes2d_IntersectionPoint ret = new IntRes2d_IntersectionPoint(SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_Value(swigCPtr, theIndex), true);
    return ret;
  }

  /// <summary>
  /// Follows the same pattern as ChangeFirst, at theIndex. The returned wrapper holds only the raw
  /// element pointer and keeps no record of the index, so later Remove, Clear or Exchange calls are
  /// not reflected in it.
  /// </summary>
  public IntRes2d_IntersectionPoint.CRef ChangeValue(int theIndex) {
    IntRes2d_IntersectionPoint.CRef ret = new IntRes2d_IntersectionPoint.CRef(new IntRes2d_IntersectionPoint(SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_ChangeValue(swigCPtr, theIndex), false, this));
    return ret;
  }

  /// <summary>
  /// Passes the item's handle for the element at theIndex. Unlike ChangeValue, it creates no
  /// wrapper that points into the sequence, and it rethrows any pending native exception.
  /// </summary>
  public void SetValue(int theIndex, IntRes2d_IntersectionPoint theItem) {
    SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_SetValue(swigCPtr, theIndex, IntRes2d_IntersectionPoint.getCPtr(theItem));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
