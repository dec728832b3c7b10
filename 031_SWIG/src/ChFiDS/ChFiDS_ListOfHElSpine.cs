/*
 * Wraps a native list whose items are handleT_ChFiDS_HElSpine_t values behind a managed class:
 * each method passes the stored native pointer to a matching entry point in
 * SWIG.OCCwrapCSharpPINVOKE and wraps any pointer it gets back. The pointer is held twice, upcast
 * for the NCollection_BaseList base and raw in swigCPtr, and Dispose, called directly or from the
 * finalizer, releases it. Calls that check SWIGPendingException afterwards rethrow, in managed
 * code, an exception the native side recorded.
 */
using System;
using System.Runtime.InteropServices;

namespace ChFiDS {
public class ChFiDS_ListOfHElSpine : NCollection.NCollection_BaseList {
  /// <summary>
  /// Raw native pointer used by this class's own calls; wrapping it in a HandleRef keeps this
  /// object reachable while a native call is using it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by the upcast call, while swigCPtr keeps the original;
  /// cMemoryOwn decides whether Dispose deletes the native list.
  /// </summary>
  internal ChFiDS_ListOfHElSpine(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ListOfHElSpine_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ChFiDS_ListOfHElSpine obj) {
    // A null list maps to a zero handle, so callers can pass null to native calls without a null
    // reference exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ChFiDS_ListOfHElSpine() {
    // Lets a list that was never disposed explicitly still release its native memory when
    // collected.
    Dispose();
  }

  public override void Dispose() {
    // Serializes Dispose calls on the same instance so the ownership check and delete cannot
    // interleave.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before deleting, so a second Dispose finds it false and skips the
          // delete.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_ChFiDS_ListOfHElSpine(swigCPtr);
        }
        // Zeroing the handle, even when not owned, makes every later Dispose skip the whole block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The native side is already released here, so the finalizer need not run.
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_handleT_ChFiDS_HElSpine_t_t_handleT_ChFiDS_HElSpine_t_false_t begin() {
    // Iterator wrappers get true for ownership, the same flag this class's public constructors
    // pass for the list itself.
    return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_handleT_ChFiDS_HElSpine_t_t_handleT_ChFiDS_HElSpine_t_false_t(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ListOfHElSpine_begin(swigCPtr), true);
  }

  public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_handleT_ChFiDS_HElSpine_t_t_handleT_ChFiDS_HElSpine_t_false_t end() {
    return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_handleT_ChFiDS_HElSpine_t_t_handleT_ChFiDS_HElSpine_t_false_t(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ListOfHElSpine_end(swigCPtr), true);
  }

  public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_handleT_ChFiDS_HElSpine_t_t_handleT_ChFiDS_HElSpine_t_true_t cbegin() {
    // cbegin and cend differ from begin and end only in the entry point called and the true
    // argument in the iterator type name.
    return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_handleT_ChFiDS_HElSpine_t_t_handleT_ChFiDS_HElSpine_t_true_t(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ListOfHElSpine_cbegin(swigCPtr), true);
  }

  public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_handleT_ChFiDS_HElSpine_t_t_handleT_ChFiDS_HElSpine_t_true_t cend() {
    return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_handleT_ChFiDS_HElSpine_t_t_handleT_ChFiDS_HElSpine_t_true_t(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ListOfHElSpine_cend(swigCPtr), true);
  }

  public ChFiDS_ListOfHElSpine(SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator theAllocator) : this(SWIG.OCCwrapCSharpPINVOKE.new_ChFiDS_ListOfHElSpine__SWIG_0(SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAllocator)), true) {
    // Only the allocator overload checks for a pending native exception; the default constructor
    // does not.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public ChFiDS_ListOfHElSpine() : this(SWIG.OCCwrapCSharpPINVOKE.new_ChFiDS_ListOfHElSpine__SWIG_1(), true) {
  }

  public int Size() {
    // The count comes straight from the native list; no exception check follows.
    int ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ListOfHElSpine_Size(swigCPtr);
    return ret;
  }

  public void Clear(SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator theAllocator) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ListOfHElSpine_Clear__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAllocator));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ListOfHElSpine_Clear__SWIG_1(swigCPtr);
  }

  public SWIG.SWIGTYPE_p_handleT_ChFiDS_HElSpine_t Append(SWIG.SWIGTYPE_p_handleT_ChFiDS_HElSpine_t theItem) {
    // The returned wrapper is built with ownership false, so disposing it never deletes the native
    // item it points at.
    SWIG.SWIGTYPE_p_handleT_ChFiDS_HElSpine_t ret = new SWIG.SWIGTYPE_p_handleT_ChFiDS_HElSpine_t(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ListOfHElSpine_Append__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_handleT_ChFiDS_HElSpine_t.getCPtr(theItem)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Append(ChFiDS_ListOfHElSpine theOther) {
    // Adds the other list's items through one native call; a null list reaches native code as a
    // zero pointer.
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ListOfHElSpine_Append__SWIG_1(swigCPtr, ChFiDS_ListOfHElSpine.getCPtr(theOther));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIG.SWIGTYPE_p_handleT_ChFiDS_HElSpine_t Prepend(SWIG.SWIGTYPE_p_handleT_ChFiDS_HElSpine_t theItem) {
    SWIG.SWIGTYPE_p_handleT_ChFiDS_HElSpine_t ret = new SWIG.SWIGTYPE_p_handleT_ChFiDS_HElSpine_t(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ListOfHElSpine_Prepend(swigCPtr, SWIG.SWIGTYPE_p_handleT_ChFiDS_HElSpine_t.getCPtr(theItem)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void RemoveFirst() {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ListOfHElSpine_RemoveFirst(swigCPtr);
  }

  public void Remove(SWIG.SWIGTYPE_p_NCollection_TListIteratorT_handleT_ChFiDS_HElSpine_t_t theIter) {
    // Removal by iterator returns nothing, unlike the overload below that takes the item.
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ListOfHElSpine_Remove__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_NCollection_TListIteratorT_handleT_ChFiDS_HElSpine_t_t.getCPtr(theIter));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(SWIG.SWIGTYPE_p_handleT_ChFiDS_HElSpine_t theObject) {
    // The bool comes from the native call and is returned only after any pending exception has
    // been rethrown.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ListOfHElSpine_Remove__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_handleT_ChFiDS_HElSpine_t.getCPtr(theObject));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void InsertBefore(ChFiDS_ListOfHElSpine theOther, SWIG.SWIGTYPE_p_NCollection_TListIteratorT_handleT_ChFiDS_HElSpine_t_t theIter) {
    // InsertBefore and InsertAfter take the other list and a position iterator and differ only in
    // the entry point called.
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ListOfHElSpine_InsertBefore(swigCPtr, ChFiDS_ListOfHElSpine.getCPtr(theOther), SWIG.SWIGTYPE_p_NCollection_TListIteratorT_handleT_ChFiDS_HElSpine_t_t.getCPtr(theIter));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(ChFiDS_ListOfHElSpine theOther, SWIG.SWIGTYPE_p_NCollection_TListIteratorT_handleT_ChFiDS_HElSpine_t_t theIter) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ListOfHElSpine_InsertAfter(swigCPtr, ChFiDS_ListOfHElSpine.getCPtr(theOther), SWIG.SWIGTYPE_p_NCollection_TListIteratorT_handleT_ChFiDS_HElSpine_t_t.getCPtr(theIter));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse() {
    // Reverses in place on the native side with no exception check afterwards.
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ListOfHElSpine_Reverse(swigCPtr);
  }

  public bool Contains(SWIG.SWIGTYPE_p_handleT_ChFiDS_HElSpine_t theObject) {
    // Membership is decided by the native call on the wrapped item pointer.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ListOfHElSpine_Contains(swigCPtr, SWIG.SWIGTYPE_p_handleT_ChFiDS_HElSpine_t.getCPtr(theObject));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
