/*
 * Wraps a native sequence of free-bound data handles so that managed code can build, read and edit
 * it through P/Invoke calls. Each wrapper keeps its native pointer in swigCPtr and passes it as
 * the first argument of every call, while the base class gets an upcast pointer to the same native
 * object. The inherited swigCMemOwn flag decides whether Dispose deletes the native sequence.
 * Calls that can raise native errors check SWIGPendingException after returning and rethrow it as
 * a managed exception.
 */
namespace ShapeAnalysis {

using System;
using System.Runtime.InteropServices;

public class ShapeAnalysis_SequenceOfFreeBounds : global::NCollection.NCollection_BaseSequence {
  /// <summary>
  /// Zeroed by Dispose, after which later calls pass a null native pointer; HandleRef keeps this
  /// wrapper reachable for the length of each native call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// SWIGUpcast converts the pointer to the base-class view before the base constructor stores it,
  /// and cMemoryOwn goes to the base, which holds the swigCMemOwn flag that Dispose checks.
  /// </summary>
  internal ShapeAnalysis_SequenceOfFreeBounds(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
  /// call throwing in managed code.
  /// </summary>
  internal static HandleRef getCPtr(ShapeAnalysis_SequenceOfFreeBounds obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~ShapeAnalysis_SequenceOfFreeBounds() {
    Dispose();
  }

  public override void Dispose() {
    // The lock keeps two threads calling Dispose at once from both reaching the native delete.
    lock(this) {
      // A zero handle means disposal already happened, so a second Dispose skips the native
      // delete.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before deleting, so even a re-entrant call cannot free the same
          // native object twice.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_ShapeAnalysis_SequenceOfFreeBounds(swigCPtr);
        }
        // The handle is zeroed even when this wrapper never owned the memory, so it stops pointing
        // at a sequence that may be freed elsewhere.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base class then runs its own cleanup, after this class has released its pointer.
      base.Dispose();
    }
  }

  /// <summary>
  /// begin and end return a pair of iterator wrappers over the native sequence; each call builds a
  /// fresh wrapper with true as its flag.
  /// </summary>
  public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_handleT_ShapeAnalysis_FreeBoundData_t_t__Iterator_handleT_ShapeAnalysis_FreeBoundData_t_false_t begin() {
    return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_handleT_ShapeAnalysis_FreeBoundData_t_t__Iterator_handleT_ShapeAnalysis_FreeBoundData_t_false_t(SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_begin(swigCPtr), true);
  }

  public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_handleT_ShapeAnalysis_FreeBoundData_t_t__Iterator_handleT_ShapeAnalysis_FreeBoundData_t_false_t end() {
    return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_handleT_ShapeAnalysis_FreeBoundData_t_t__Iterator_handleT_ShapeAnalysis_FreeBoundData_t_false_t(SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_end(swigCPtr), true);
  }

  /// <summary>
  /// cbegin and cend return a different iterator type from begin and end, with each wrapper again
  /// built with true.
  /// </summary>
  public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_handleT_ShapeAnalysis_FreeBoundData_t_t__Iterator_handleT_ShapeAnalysis_FreeBoundData_t_true_t cbegin() {
    return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_handleT_ShapeAnalysis_FreeBoundData_t_t__Iterator_handleT_ShapeAnalysis_FreeBoundData_t_true_t(SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_cbegin(swigCPtr), true);
  }

  public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_handleT_ShapeAnalysis_FreeBoundData_t_t__Iterator_handleT_ShapeAnalysis_FreeBoundData_t_true_t cend() {
    return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_handleT_ShapeAnalysis_FreeBoundData_t_t__Iterator_handleT_ShapeAnalysis_FreeBoundData_t_true_t(SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_cend(swigCPtr), true);
  }

  /// <summary>
  /// The allocator handle is passed to the native constructor, which may fail, so a pending native
  /// exception is rethrown here.
  /// </summary>
  public ShapeAnalysis_SequenceOfFreeBounds(SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator theAllocator) : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeAnalysis_SequenceOfFreeBounds__SWIG_0(SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAllocator)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wrappers built by either public constructor own their native sequence and delete it on
  /// Dispose.
  /// </summary>
  public ShapeAnalysis_SequenceOfFreeBounds() : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeAnalysis_SequenceOfFreeBounds__SWIG_1(), true) {
  }

  /// <summary>
  /// Size and Length each ask the native side for the element count through separate entry points.
  /// </summary>
  public int Size() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_Size(swigCPtr);
  }

  public int Length() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_Length(swigCPtr);
  }

  /// <summary>
  /// Lower and Upper report the index bounds that the native sequence uses for its index-based
  /// methods.
  /// </summary>
  public int Lower() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_Lower(swigCPtr);
  }

  public int Upper() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_Upper(swigCPtr);
  }

  public bool IsEmpty() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_IsEmpty(swigCPtr);
  }

  public void Reverse() {
    SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_Reverse(swigCPtr);
  }

  public void Exchange(int I, int J) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_Exchange(swigCPtr, I, J);
  }

  /// <summary>
  /// Static: acts only on the given node and allocator and never touches any sequence wrapper.
  /// </summary>
  public static void delNode(SWIG.SWIGTYPE_p_NCollection_SeqNode theNode, SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator theAl) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_delNode(SWIG.SWIGTYPE_p_NCollection_SeqNode.getCPtr(theNode), SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAl));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload passes an allocator handle along with the clear request and can raise a native
  /// exception, unlike the parameterless Clear.
  /// </summary>
  public void Clear(SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator theAllocator) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_Clear__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAllocator));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_Clear__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Copies theOther into this native sequence and wraps the pointer that native Assign returns
  /// with cMemoryOwn false, so disposing the returned wrapper never deletes that sequence; a null
  /// theOther is sent as a zero pointer.
  /// </summary>
  public ShapeAnalysis_SequenceOfFreeBounds Assign(ShapeAnalysis_SequenceOfFreeBounds theOther) {
    ShapeAnalysis_SequenceOfFreeBounds ret = new ShapeAnalysis_SequenceOfFreeBounds(SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_Assign(swigCPtr, ShapeAnalysis_SequenceOfFreeBounds.getCPtr(theOther)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removes the element at an iterator position, whereas the overloads below take a single index
  /// or an index range.
  /// </summary>
  public void Remove(SWIG.SWIGTYPE_p_NCollection_SequenceT_handleT_ShapeAnalysis_FreeBoundData_t_t__Iterator thePosition) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_Remove__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_NCollection_SequenceT_handleT_ShapeAnalysis_FreeBoundData_t_t__Iterator.getCPtr(thePosition));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(int theIndex) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_Remove__SWIG_1(swigCPtr, theIndex);
  }

  /// <summary>
  /// Both bounds go to native code unchanged, and that code interprets the range.
  /// </summary>
  public void Remove(int theFromIndex, int theToIndex) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_Remove__SWIG_2(swigCPtr, theFromIndex, theToIndex);
  }

  /// <summary>
  /// Append and Prepend add theItem at the end and at the front, and rethrow any native error
  /// afterwards.
  /// </summary>
  public void Append(SWIG.SWIGTYPE_p_handleT_ShapeAnalysis_FreeBoundData_t theItem) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_Append(swigCPtr, SWIG.SWIGTYPE_p_handleT_ShapeAnalysis_FreeBoundData_t.getCPtr(theItem));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(SWIG.SWIGTYPE_p_handleT_ShapeAnalysis_FreeBoundData_t theItem) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_Prepend(swigCPtr, SWIG.SWIGTYPE_p_handleT_ShapeAnalysis_FreeBoundData_t.getCPtr(theItem));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Inserts theItem in front of the element at theIndex.
  /// </summary>
  public void InsertBefore(int theIndex, SWIG.SWIGTYPE_p_handleT_ShapeAnalysis_FreeBoundData_t theItem) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_InsertBefore(swigCPtr, theIndex, SWIG.SWIGTYPE_p_handleT_ShapeAnalysis_FreeBoundData_t.getCPtr(theItem));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Positions by iterator, while the next overload positions by index.
  /// </summary>
  public void InsertAfter(SWIG.SWIGTYPE_p_NCollection_SequenceT_handleT_ShapeAnalysis_FreeBoundData_t_t__Iterator thePosition, SWIG.SWIGTYPE_p_handleT_ShapeAnalysis_FreeBoundData_t theItem) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_InsertAfter__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_NCollection_SequenceT_handleT_ShapeAnalysis_FreeBoundData_t_t__Iterator.getCPtr(thePosition), SWIG.SWIGTYPE_p_handleT_ShapeAnalysis_FreeBoundData_t.getCPtr(theItem));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, SWIG.SWIGTYPE_p_handleT_ShapeAnalysis_FreeBoundData_t theItem) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_InsertAfter__SWIG_1(swigCPtr, theIndex, SWIG.SWIGTYPE_p_handleT_ShapeAnalysis_FreeBoundData_t.getCPtr(theItem));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// First, Last and Value wrap native pointers with false, and their Change counterparts do the
  /// same through separate native entry points.
  /// </summary>
  public SWIG.SWIGTYPE_p_handleT_ShapeAnalysis_FreeBoundData_t First() {
    return new SWIG.SWIGTYPE_p_handleT_ShapeAnalysis_FreeBoundData_t(SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_First(swigCPtr), false);
  }

  public SWIG.SWIGTYPE_p_handleT_ShapeAnalysis_FreeBoundData_t ChangeFirst() {
    return new SWIG.SWIGTYPE_p_handleT_ShapeAnalysis_FreeBoundData_t(SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_ChangeFirst(swigCPtr), false);
  }

  public SWIG.SWIGTYPE_p_handleT_ShapeAnalysis_FreeBoundData_t Last() {
    return new SWIG.SWIGTYPE_p_handleT_ShapeAnalysis_FreeBoundData_t(SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_Last(swigCPtr), false);
  }

  public SWIG.SWIGTYPE_p_handleT_ShapeAnalysis_FreeBoundData_t ChangeLast() {
    return new SWIG.SWIGTYPE_p_handleT_ShapeAnalysis_FreeBoundData_t(SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_ChangeLast(swigCPtr), false);
  }

  public SWIG.SWIGTYPE_p_handleT_ShapeAnalysis_FreeBoundData_t Value(int theIndex) {
    return new SWIG.SWIGTYPE_p_handleT_ShapeAnalysis_FreeBoundData_t(SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_Value(swigCPtr, theIndex), false);
  }

  public SWIG.SWIGTYPE_p_handleT_ShapeAnalysis_FreeBoundData_t ChangeValue(int theIndex) {
    return new SWIG.SWIGTYPE_p_handleT_ShapeAnalysis_FreeBoundData_t(SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_ChangeValue(swigCPtr, theIndex), false);
  }

  /// <summary>
  /// Replaces the element at theIndex with theItem and rethrows any native error.
  /// </summary>
  public void SetValue(int theIndex, SWIG.SWIGTYPE_p_handleT_ShapeAnalysis_FreeBoundData_t theItem) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_SetValue(swigCPtr, theIndex, SWIG.SWIGTYPE_p_handleT_ShapeAnalysis_FreeBoundData_t.getCPtr(theItem));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
