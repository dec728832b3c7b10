/*
 * Wraps a native sequence of document handles and forwards each call to a native function through
 * P/Invoke. The wrapper keeps two pointers: its own typed pointer, used by every call here, and an
 * upcast pointer handed to the NCollection_BaseSequence base. Items cross the boundary through
 * their Standard_Transient base pointer. Calls that take wrapper arguments or an allocator check
 * afterwards whether native code left an error pending and throw it as a managed exception.
 * Disposal deletes the native sequence if this wrapper owns it and then disposes the base.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;

namespace TDocStd {

/// <summary>
/// swigCPtr is this class's own typed pointer, separate from the base pointer the base class
/// stores; every method below passes this one.
/// </summary>
public class TDocStd_SequenceOfDocument : global::NCollection.NCollection_BaseSequence, global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// An allocator handle is given to the native constructor; the parameterless overload lets native
  /// code choose one. Both wrappers own the new sequence.
  /// </summary>
  public TDocStd_SequenceOfDocument(global::SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator theAllocator) : this(OCCwrapCSharpPINVOKE.new_TDocStd_SequenceOfDocument__SWIG_0(global::SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAllocator)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TDocStd_SequenceOfDocument() : this(OCCwrapCSharpPINVOKE.new_TDocStd_SequenceOfDocument__SWIG_1(), true) {
  }

  /// <summary>
  /// Each call returns a new owning wrapper around a native iterator object. begin and end give
  /// iterators that allow changes; cbegin and cend give read-only ones, as the false and true
  /// template arguments in the type names show.
  /// </summary>
  public global::SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_Handle_TDocStd_Document_t__Iterator_Handle_TDocStd_Document_false_t begin() {
    return new global::SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_Handle_TDocStd_Document_t__Iterator_Handle_TDocStd_Document_false_t(OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_begin(swigCPtr), true);
  }

  public global::SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_Handle_TDocStd_Document_t__Iterator_Handle_TDocStd_Document_false_t end() {
    return new global::SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_Handle_TDocStd_Document_t__Iterator_Handle_TDocStd_Document_false_t(OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_end(swigCPtr), true);
  }

  public global::SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_Handle_TDocStd_Document_t__Iterator_Handle_TDocStd_Document_true_t cbegin() {
    return new global::SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_Handle_TDocStd_Document_t__Iterator_Handle_TDocStd_Document_true_t(OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_cbegin(swigCPtr), true);
  }

  public global::SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_Handle_TDocStd_Document_t__Iterator_Handle_TDocStd_Document_true_t cend() {
    return new global::SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_Handle_TDocStd_Document_t__Iterator_Handle_TDocStd_Document_true_t(OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_cend(swigCPtr), true);
  }

  public int Size() {
    return OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_Size(swigCPtr);
  }

  public int Length() {
    return OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_Length(swigCPtr);
  }

  public int Lower() {
    return OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_Lower(swigCPtr);
  }

  public int Upper() {
    return OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_Upper(swigCPtr);
  }

  public bool IsEmpty() {
    return OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_IsEmpty(swigCPtr);
  }

  public void Reverse() {
    OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_Reverse(swigCPtr);
  }

  public void Exchange(int I, int J) {
    OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_Exchange(swigCPtr, I, J);
  }

  /// <summary>
  /// Static and not tied to this sequence: it passes one node and one allocator handle to native
  /// code and checks afterwards for a pending native error.
  /// </summary>
  public static void delNode(global::SWIG.SWIGTYPE_p_NCollection_SeqNode theNode, global::SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator theAl) {
    OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_delNode(global::SWIG.SWIGTYPE_p_NCollection_SeqNode.getCPtr(theNode), global::SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAl));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload passes an allocator handle and checks for a pending native error. The
  /// parameterless overload below only clears the sequence.
  /// </summary>
  public void Clear(global::SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator theAllocator) {
    OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_Clear__SWIG_0(swigCPtr, global::SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAllocator));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_Clear__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The returned wrapper does not own its pointer, so disposing it never deletes the native
  /// sequence that Assign returns; only the wrapper that created a sequence deletes it.
  /// </summary>
  public TDocStd_SequenceOfDocument Assign(TDocStd_SequenceOfDocument theOther) {
    TDocStd_SequenceOfDocument ret = new TDocStd_SequenceOfDocument(OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_Assign(swigCPtr, TDocStd_SequenceOfDocument.getCPtr(theOther)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removal by iterator position takes the iterator's native pointer; the overloads below remove
  /// one index or the range theFromIndex..theToIndex.
  /// </summary>
  public void Remove(global::SWIG.SWIGTYPE_p_NCollection_SequenceT_Handle_TDocStd_Document_t__Iterator thePosition) {
    OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_Remove__SWIG_0(swigCPtr, global::SWIG.SWIGTYPE_p_NCollection_SequenceT_Handle_TDocStd_Document_t__Iterator.getCPtr(thePosition));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(int theIndex) {
    OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_Remove__SWIG_1(swigCPtr, theIndex);
  }

  public void Remove(int theFromIndex, int theToIndex) {
    OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_Remove__SWIG_2(swigCPtr, theFromIndex, theToIndex);
  }

  /// <summary>
  /// The document goes in through Standard_Transient.getCPtr, its base type's pointer; a null item
  /// becomes a zero pointer.
  /// </summary>
  public void Append(TDocStd_Document theItem) {
    OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_Append(swigCPtr, global::Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(TDocStd_Document theItem) {
    OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_Prepend(swigCPtr, global::Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, TDocStd_Document theItem) {
    OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_InsertBefore(swigCPtr, theIndex, global::Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// One overload places the item after an iterator position, the other after an index; both check
  /// afterwards for a pending native error.
  /// </summary>
  public void InsertAfter(global::SWIG.SWIGTYPE_p_NCollection_SequenceT_Handle_TDocStd_Document_t__Iterator thePosition, TDocStd_Document theItem) {
    OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_InsertAfter__SWIG_0(swigCPtr, global::SWIG.SWIGTYPE_p_NCollection_SequenceT_Handle_TDocStd_Document_t__Iterator.getCPtr(thePosition), global::Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, TDocStd_Document theItem) {
    OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_InsertAfter__SWIG_1(swigCPtr, theIndex, global::Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a new wrapper that owns the pointer native code returns, so disposing one
  /// result does not affect other results or the sequence wrapper.
  /// </summary>
  public TDocStd_Document First() {
    return new TDocStd_Document(OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_First(swigCPtr), true);
  }

  public TDocStd_Document ChangeFirst() {
    return new TDocStd_Document(OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_ChangeFirst(swigCPtr), true);
  }

  public TDocStd_Document Last() {
    return new TDocStd_Document(OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_Last(swigCPtr), true);
  }

  public TDocStd_Document ChangeLast() {
    return new TDocStd_Document(OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_ChangeLast(swigCPtr), true);
  }

  /// <summary>
  /// Value and ChangeValue take the same index and differ only in the native function they call;
  /// both return an owning wrapper.
  /// </summary>
  public TDocStd_Document Value(int theIndex) {
    return new TDocStd_Document(OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_Value(swigCPtr, theIndex), true);
  }

  public TDocStd_Document ChangeValue(int theIndex) {
    return new TDocStd_Document(OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_ChangeValue(swigCPtr, theIndex), true);
  }

  /// <summary>
  /// Replaces the item at theIndex with theItem's native pointer, then checks for a pending native
  /// error.
  /// </summary>
  public void SetValue(int theIndex, TDocStd_Document theItem) {
    OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_SetValue(swigCPtr, theIndex, global::Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The base constructor gets a pointer converted by the native upcast function, while this class
  /// keeps the unconverted pointer, so the two layers each hold the pointer type they expect.
  /// </summary>
  internal TDocStd_SequenceOfDocument(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so native code receives a null pointer.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(TDocStd_SequenceOfDocument obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~TDocStd_SequenceOfDocument() {
    Dispose();
  }

  /// <summary>
  /// Dispose is shared with the finalizer; the lock serialises an explicit Dispose with any other
  /// call on this wrapper.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // swigCMemOwn is the inherited flag; clearing it before the delete stops a repeated
        // Dispose from deleting the same native sequence twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_TDocStd_SequenceOfDocument(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip the delete step entirely.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      // Base disposal runs last, after this class has released its own pointer.
      base.Dispose();
    }
  }

}

}
