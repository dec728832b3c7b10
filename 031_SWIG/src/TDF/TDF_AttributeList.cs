/*
 * Wraps a native list of attribute handles. The list keeps its own swigCPtr beside the upcast
 * pointer handed to NCollection_BaseList, and the list calls here use that own handle. Items,
 * iterators and allocators cross the boundary as opaque SWIGTYPE_p pointer wrappers. The four
 * iterator accessors return owning wrappers, while Append and Prepend return wrappers built
 * without ownership. A finalizer backs up Dispose, which releases the native list at most once.
 */
namespace TDF {

using System;
using System.Runtime.InteropServices;

public class TDF_AttributeList : NCollection.NCollection_BaseList {
  /// <summary>
  /// This class's own handle holds cPtr unchanged; the base constructor receives the upcast pointer
  /// instead.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base constructor runs first with the upcast pointer, and only then does the body store the
  /// original cPtr in swigCPtr.
  /// </summary>
  internal TDF_AttributeList(global::System.IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TDF_AttributeList obj) {
    // A null list maps to a zero handle, so passing null to Append, InsertBefore or InsertAfter
    // hands the native side a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose when the caller never did; an explicit Dispose calls SuppressFinalize, which
  /// stops this from running afterwards.
  /// </summary>
  ~TDF_AttributeList() {
    Dispose();
  }

  public override void Dispose() {
    // This class's handle is cleared first, then base.Dispose runs under the same lock for the
    // base part.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TDF_AttributeList(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_handleT_TDF_Attribute_t_t_handleT_TDF_Attribute_t_false_t begin() {
    // begin and end return owning iterator wrappers. cbegin and cend differ from them only by true
    // instead of false inside the type name.
    return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_handleT_TDF_Attribute_t_t_handleT_TDF_Attribute_t_false_t(SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_begin(swigCPtr), true);
  }

  public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_handleT_TDF_Attribute_t_t_handleT_TDF_Attribute_t_false_t end() {
    return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_handleT_TDF_Attribute_t_t_handleT_TDF_Attribute_t_false_t(SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_end(swigCPtr), true);
  }

  public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_handleT_TDF_Attribute_t_t_handleT_TDF_Attribute_t_true_t cbegin() {
    return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_handleT_TDF_Attribute_t_t_handleT_TDF_Attribute_t_true_t(SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_cbegin(swigCPtr), true);
  }

  public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_handleT_TDF_Attribute_t_t_handleT_TDF_Attribute_t_true_t cend() {
    return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_handleT_TDF_Attribute_t_t_handleT_TDF_Attribute_t_true_t(SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_cend(swigCPtr), true);
  }

  /// <summary>
  /// The allocator is passed by pointer, so the pending check runs once the native list exists and
  /// the wrapper is built.
  /// </summary>
  public TDF_AttributeList(SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator theAllocator) : this(SWIG.OCCwrapCSharpPINVOKE.new_TDF_AttributeList__SWIG_0(SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAllocator)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The default constructor builds an owning wrapper, so Dispose or the finalizer deletes the
  /// native list.
  /// </summary>
  public TDF_AttributeList() : this(SWIG.OCCwrapCSharpPINVOKE.new_TDF_AttributeList__SWIG_1(), true) {
  }

  public int Size() {
    return SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_Size(swigCPtr);
  }

  public void Clear(SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator theAllocator) {
    // This overload passes an allocator pointer; the no-argument Clear below calls a separate
    // entry point without one.
    SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_Clear__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAllocator));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_Clear__SWIG_1(swigCPtr);
  }

  public SWIG.SWIGTYPE_p_handleT_TDF_Attribute_t Append(SWIG.SWIGTYPE_p_handleT_TDF_Attribute_t theItem) {
    // The returned wrapper is built with false, so it does not take ownership of the pointer the
    // native call gives back.
    SWIG.SWIGTYPE_p_handleT_TDF_Attribute_t ret = new SWIG.SWIGTYPE_p_handleT_TDF_Attribute_t(SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_Append__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_handleT_TDF_Attribute_t.getCPtr(theItem)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Append(TDF_AttributeList theOther) {
    // The whole other list is passed by its own handle; if theOther is null, getCPtr yields a zero
    // handle.
    SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_Append__SWIG_1(swigCPtr, TDF_AttributeList.getCPtr(theOther));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIG.SWIGTYPE_p_handleT_TDF_Attribute_t Prepend(SWIG.SWIGTYPE_p_handleT_TDF_Attribute_t theItem) {
    // Same as Append: the returned pointer wrapper is built without ownership.
    SWIG.SWIGTYPE_p_handleT_TDF_Attribute_t ret = new SWIG.SWIGTYPE_p_handleT_TDF_Attribute_t(SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_Prepend(swigCPtr, SWIG.SWIGTYPE_p_handleT_TDF_Attribute_t.getCPtr(theItem)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void RemoveFirst() {
    // This call passes no other wrapper's pointer, so it has no pending check.
    SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_RemoveFirst(swigCPtr);
  }

  public void Remove(SWIG.SWIGTYPE_p_NCollection_TListIteratorT_handleT_TDF_Attribute_t_t theIter) {
    // This overload removes by iterator and returns nothing; the next one removes by item and
    // returns a bool.
    SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_Remove__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_NCollection_TListIteratorT_handleT_TDF_Attribute_t_t.getCPtr(theIter));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(SWIG.SWIGTYPE_p_handleT_TDF_Attribute_t theObject) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_Remove__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_handleT_TDF_Attribute_t.getCPtr(theObject));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void InsertBefore(TDF_AttributeList theOther, SWIG.SWIGTYPE_p_NCollection_TListIteratorT_handleT_TDF_Attribute_t_t theIter) {
    // Both the other list and the iterator are passed by pointer, and InsertAfter below follows
    // the same pattern.
    SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_InsertBefore(swigCPtr, TDF_AttributeList.getCPtr(theOther), SWIG.SWIGTYPE_p_NCollection_TListIteratorT_handleT_TDF_Attribute_t_t.getCPtr(theIter));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(TDF_AttributeList theOther, SWIG.SWIGTYPE_p_NCollection_TListIteratorT_handleT_TDF_Attribute_t_t theIter) {
    SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_InsertAfter(swigCPtr, TDF_AttributeList.getCPtr(theOther), SWIG.SWIGTYPE_p_NCollection_TListIteratorT_handleT_TDF_Attribute_t_t.getCPtr(theIter));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse() {
    // Reverse passes only this list's handle, so no pending check follows.
    SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_Reverse(swigCPtr);
  }

  public bool Contains(SWIG.SWIGTYPE_p_handleT_TDF_Attribute_t theObject) {
    // The item is passed by pointer, and a native error is rethrown before the bool is returned.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_Contains(swigCPtr, SWIG.SWIGTYPE_p_handleT_TDF_Attribute_t.getCPtr(theObject));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
