/*
 * Wraps a native sequence of printer handles, built on NCollection_BaseSequence. The derived
 * pointer is used for this class's own calls, and an upcast pointer is handed to the base. Item
 * access, insertion, removal, iteration and assignment each forward to one native entry point.
 * Items and iterators appear only as opaque SWIGTYPE wrappers around native pointers. Calls that
 * take a wrapper argument check SWIGPendingException afterwards, so a native error surfaces as a
 * C# exception once the call returns. Whether a returned wrapper owns its native memory differs by
 * method: iterators own theirs, while element accessors and Assign do not.
 */
namespace Message {

using System;
using System.Runtime.InteropServices;

public class Message_SequenceOfPrinters : NCollection.NCollection_BaseSequence {
  /// <summary>
  /// "new" hides the base field. This one holds the pointer typed as the sequence, while the base
  /// keeps the upcast pointer from the constructor, and each Dispose clears its own.
  /// </summary>
  internal new global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by the native upcast helper, because its own native calls
  /// expect the base type; the same ownership flag goes to both levels.
  /// </summary>
  internal Message_SequenceOfPrinters(global::System.IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.Message_SequenceOfPrinters_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns this class's own handle, not the base one, so native calls typed for the sequence get
  /// the right pointer; null maps to a zero handle.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Message_SequenceOfPrinters obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~Message_SequenceOfPrinters() {
    Dispose();
  }

  /// <summary>
  /// The native delete uses the derived entry point, and then base.Dispose runs inside the same
  /// lock.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // swigCMemOwn is the inherited field. Clearing it here means base.Dispose sees false
          // when it runs.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Message_SequenceOfPrinters(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      // Called even when this level's handle was already zero, so the base always gets to reset
      // its own handle.
      base.Dispose();
    }
  }

  /// <summary>
  /// Each call wraps a fresh native iterator with ownership true, so every returned wrapper deletes
  /// its own iterator on Dispose.
  /// </summary>
  public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_handleT_Message_Printer_t_t__Iterator_handleT_Message_Printer_t_false_t begin() {
    SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_handleT_Message_Printer_t_t__Iterator_handleT_Message_Printer_t_false_t ret = new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_handleT_Message_Printer_t_t__Iterator_handleT_Message_Printer_t_false_t(SWIG.OCCwrapCSharpPINVOKE.Message_SequenceOfPrinters_begin(swigCPtr), true);
    return ret;
  }

  public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_handleT_Message_Printer_t_t__Iterator_handleT_Message_Printer_t_false_t end() {
    SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_handleT_Message_Printer_t_t__Iterator_handleT_Message_Printer_t_false_t ret = new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_handleT_Message_Printer_t_t__Iterator_handleT_Message_Printer_t_false_t(SWIG.OCCwrapCSharpPINVOKE.Message_SequenceOfPrinters_end(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Same as begin, but with the iterator type whose last template flag is true; cend pairs with it
  /// the way end pairs with begin.
  /// </summary>
  public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_handleT_Message_Printer_t_t__Iterator_handleT_Message_Printer_t_true_t cbegin() {
    SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_handleT_Message_Printer_t_t__Iterator_handleT_Message_Printer_t_true_t ret = new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_handleT_Message_Printer_t_t__Iterator_handleT_Message_Printer_t_true_t(SWIG.OCCwrapCSharpPINVOKE.Message_SequenceOfPrinters_cbegin(swigCPtr), true);
    return ret;
  }

  public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_handleT_Message_Printer_t_t__Iterator_handleT_Message_Printer_t_true_t cend() {
    SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_handleT_Message_Printer_t_t__Iterator_handleT_Message_Printer_t_true_t ret = new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_handleT_Message_Printer_t_t__Iterator_handleT_Message_Printer_t_true_t(SWIG.OCCwrapCSharpPINVOKE.Message_SequenceOfPrinters_cend(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The allocator wrapper is unwrapped with getCPtr, so a null allocator is passed as a zero
  /// pointer. A pending native exception is rethrown after construction.
  /// </summary>
  public Message_SequenceOfPrinters(SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator theAllocator) : this(SWIG.OCCwrapCSharpPINVOKE.new_Message_SequenceOfPrinters__SWIG_0(SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAllocator)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds an empty owned sequence through a separate native constructor that takes no allocator.
  /// </summary>
  public Message_SequenceOfPrinters() : this(SWIG.OCCwrapCSharpPINVOKE.new_Message_SequenceOfPrinters__SWIG_1(), true) {
  }

  /// <summary>
  /// Size and Length each call their own native entry point and return its int as is.
  /// </summary>
  public int Size() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Message_SequenceOfPrinters_Size(swigCPtr);
    return ret;
  }

  public int Length() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Message_SequenceOfPrinters_Length(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Lower and Upper give the index bounds as the native sequence reports them; Value, ChangeValue,
  /// SetValue, Remove and the insert methods take indices in that same numbering.
  /// </summary>
  public int Lower() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Message_SequenceOfPrinters_Lower(swigCPtr);
    return ret;
  }

  public int Upper() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Message_SequenceOfPrinters_Upper(swigCPtr);
    return ret;
  }

  public bool IsEmpty() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Message_SequenceOfPrinters_IsEmpty(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Reverse and Exchange rearrange the native items in place and do not check for a pending
  /// exception.
  /// </summary>
  public void Reverse() {
    SWIG.OCCwrapCSharpPINVOKE.Message_SequenceOfPrinters_Reverse(swigCPtr);
  }

  public void Exchange(int I, int J) {
    SWIG.OCCwrapCSharpPINVOKE.Message_SequenceOfPrinters_Exchange(swigCPtr, I, J);
  }

  /// <summary>
  /// Static, so it works on a node and allocator passed in and not on any sequence instance.
  /// </summary>
  public static void delNode(SWIG.SWIGTYPE_p_NCollection_SeqNode theNode, SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator theAl) {
    SWIG.OCCwrapCSharpPINVOKE.Message_SequenceOfPrinters_delNode(SWIG.SWIGTYPE_p_NCollection_SeqNode.getCPtr(theNode), SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAl));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The allocator overload checks for a pending exception; the overload without one below does
  /// not.
  /// </summary>
  public void Clear(SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator theAllocator) {
    SWIG.OCCwrapCSharpPINVOKE.Message_SequenceOfPrinters_Clear__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAllocator));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.Message_SequenceOfPrinters_Clear__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The result wraps the pointer returned by the native assignment with ownership false and no
  /// parent, so disposing it never deletes that native object.
  /// </summary>
  public Message_SequenceOfPrinters Assign(Message_SequenceOfPrinters theOther) {
    Message_SequenceOfPrinters ret = new Message_SequenceOfPrinters(SWIG.OCCwrapCSharpPINVOKE.Message_SequenceOfPrinters_Assign(swigCPtr, Message_SequenceOfPrinters.getCPtr(theOther)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The position is an iterator wrapper, passed as its raw pointer; the index overloads below take
  /// plain ints and skip the pending-exception check.
  /// </summary>
  public void Remove(SWIG.SWIGTYPE_p_NCollection_SequenceT_handleT_Message_Printer_t_t__Iterator thePosition) {
    SWIG.OCCwrapCSharpPINVOKE.Message_SequenceOfPrinters_Remove__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_NCollection_SequenceT_handleT_Message_Printer_t_t__Iterator.getCPtr(thePosition));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removes one item by index; the two-int overload removes from theFromIndex to theToIndex.
  /// </summary>
  public void Remove(int theIndex) {
    SWIG.OCCwrapCSharpPINVOKE.Message_SequenceOfPrinters_Remove__SWIG_1(swigCPtr, theIndex);
  }

  public void Remove(int theFromIndex, int theToIndex) {
    SWIG.OCCwrapCSharpPINVOKE.Message_SequenceOfPrinters_Remove__SWIG_2(swigCPtr, theFromIndex, theToIndex);
  }

  /// <summary>
  /// The item is passed as a pointer to a native printer handle, so a null wrapper arrives as a
  /// zero pointer.
  /// </summary>
  public void Append(SWIG.SWIGTYPE_p_handleT_Message_Printer_t theItem) {
    SWIG.OCCwrapCSharpPINVOKE.Message_SequenceOfPrinters_Append(swigCPtr, SWIG.SWIGTYPE_p_handleT_Message_Printer_t.getCPtr(theItem));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(SWIG.SWIGTYPE_p_handleT_Message_Printer_t theItem) {
    SWIG.OCCwrapCSharpPINVOKE.Message_SequenceOfPrinters_Prepend(swigCPtr, SWIG.SWIGTYPE_p_handleT_Message_Printer_t.getCPtr(theItem));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theIndex uses the numbering given by Lower and Upper; InsertAfter has both an iterator
  /// overload and an index overload.
  /// </summary>
  public void InsertBefore(int theIndex, SWIG.SWIGTYPE_p_handleT_Message_Printer_t theItem) {
    SWIG.OCCwrapCSharpPINVOKE.Message_SequenceOfPrinters_InsertBefore(swigCPtr, theIndex, SWIG.SWIGTYPE_p_handleT_Message_Printer_t.getCPtr(theItem));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(SWIG.SWIGTYPE_p_NCollection_SequenceT_handleT_Message_Printer_t_t__Iterator thePosition, SWIG.SWIGTYPE_p_handleT_Message_Printer_t theItem) {
    SWIG.OCCwrapCSharpPINVOKE.Message_SequenceOfPrinters_InsertAfter__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_NCollection_SequenceT_handleT_Message_Printer_t_t__Iterator.getCPtr(thePosition), SWIG.SWIGTYPE_p_handleT_Message_Printer_t.getCPtr(theItem));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, SWIG.SWIGTYPE_p_handleT_Message_Printer_t theItem) {
    SWIG.OCCwrapCSharpPINVOKE.Message_SequenceOfPrinters_InsertAfter__SWIG_1(swigCPtr, theIndex, SWIG.SWIGTYPE_p_handleT_Message_Printer_t.getCPtr(theItem));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning wrapper around the native reference, so disposing it leaves the item in
  /// the sequence.
  /// </summary>
  public SWIG.SWIGTYPE_p_handleT_Message_Printer_t First() {
    SWIG.SWIGTYPE_p_handleT_Message_Printer_t ret = new SWIG.SWIGTYPE_p_handleT_Message_Printer_t(SWIG.OCCwrapCSharpPINVOKE.Message_SequenceOfPrinters_First(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Goes through a separate native entry point from First but is wrapped the same way, without
  /// ownership.
  /// </summary>
  public SWIG.SWIGTYPE_p_handleT_Message_Printer_t ChangeFirst() {
    SWIG.SWIGTYPE_p_handleT_Message_Printer_t ret = new SWIG.SWIGTYPE_p_handleT_Message_Printer_t(SWIG.OCCwrapCSharpPINVOKE.Message_SequenceOfPrinters_ChangeFirst(swigCPtr), false);
    return ret;
  }

  public SWIG.SWIGTYPE_p_handleT_Message_Printer_t Last() {
    SWIG.SWIGTYPE_p_handleT_Message_Printer_t ret = new SWIG.SWIGTYPE_p_handleT_Message_Printer_t(SWIG.OCCwrapCSharpPINVOKE.Message_SequenceOfPrinters_Last(swigCPtr), false);
    return ret;
  }

  public SWIG.SWIGTYPE_p_handleT_Message_Printer_t ChangeLast() {
    SWIG.SWIGTYPE_p_handleT_Message_Printer_t ret = new SWIG.SWIGTYPE_p_handleT_Message_Printer_t(SWIG.OCCwrapCSharpPINVOKE.Message_SequenceOfPrinters_ChangeLast(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Value and ChangeValue follow the same non-owning pattern as First and Last, for an index.
  /// </summary>
  public SWIG.SWIGTYPE_p_handleT_Message_Printer_t Value(int theIndex) {
    SWIG.SWIGTYPE_p_handleT_Message_Printer_t ret = new SWIG.SWIGTYPE_p_handleT_Message_Printer_t(SWIG.OCCwrapCSharpPINVOKE.Message_SequenceOfPrinters_Value(swigCPtr, theIndex), false);
    return ret;
  }

  public SWIG.SWIGTYPE_p_handleT_Message_Printer_t ChangeValue(int theIndex) {
    SWIG.SWIGTYPE_p_handleT_Message_Printer_t ret = new SWIG.SWIGTYPE_p_handleT_Message_Printer_t(SWIG.OCCwrapCSharpPINVOKE.Message_SequenceOfPrinters_ChangeValue(swigCPtr, theIndex), false);
    return ret;
  }

  /// <summary>
  /// Writes the item at theIndex through the native call and then rethrows any pending exception.
  /// </summary>
  public void SetValue(int theIndex, SWIG.SWIGTYPE_p_handleT_Message_Printer_t theItem) {
    SWIG.OCCwrapCSharpPINVOKE.Message_SequenceOfPrinters_SetValue(swigCPtr, theIndex, SWIG.SWIGTYPE_p_handleT_Message_Printer_t.getCPtr(theItem));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
