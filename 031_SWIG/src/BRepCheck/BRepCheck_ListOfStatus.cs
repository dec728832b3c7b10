/*
 * Exposes a native list of BRepCheck_Status values to managed code. The list can be built empty or
 * with an allocator, grown at either end or from another list, searched, reversed, cleared and
 * walked through native iterator wrappers. The class keeps its own handle next to the one its base
 * holds, and each instance method forwards that handle. It frees an owned native list on Dispose
 * or at finalization. Status items are passed by reference, and native results come back as ints
 * cast to the enum.
 */
namespace BRepCheck {

using global::System;
using global::System.Runtime.InteropServices;
using global::NCollection;

public class BRepCheck_ListOfStatus : NCollection.NCollection_BaseList {
  /// <summary>
  /// Handle to the native list as this class sees it. The base receives a separately upcast
  /// pointer, so the two values may differ.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base is built from the upcast pointer, while swigCPtr keeps cPtr unchanged. The handle
  /// names this object as its wrapper, which keeps it reachable during native calls.
  /// </summary>
  internal BRepCheck_ListOfStatus(global::System.IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.BRepCheck_ListOfStatus_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(BRepCheck_ListOfStatus obj) {
    // A null list yields a zero handle rather than throwing.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose when the collector finalizes a list that was never disposed. Dispose suppresses
  /// this finalizer once it has run.
  /// </summary>
  ~BRepCheck_ListOfStatus() {
    Dispose();
  }

  /// <summary>
  /// Deletes through this class's own handle. swigCMemOwn is not redeclared here, so clearing it
  /// also clears the base's flag. The base Dispose run last therefore will not delete again through
  /// its upcast pointer.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_BRepCheck_ListOfStatus(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Returns a new wrapper, marked as owner, around a native iterator at the start. end, cbegin and
  /// cend do the same for the end and for the read-only iterators, whose type differs only in its
  /// final flag.
  /// </summary>
  public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_BRepCheck_Status_t_BRepCheck_Status_false_t begin() {
    return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_BRepCheck_Status_t_BRepCheck_Status_false_t(SWIG.OCCwrapCSharpPINVOKE.BRepCheck_ListOfStatus_begin(swigCPtr), true);
  }

  public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_BRepCheck_Status_t_BRepCheck_Status_false_t end() {
    return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_BRepCheck_Status_t_BRepCheck_Status_false_t(SWIG.OCCwrapCSharpPINVOKE.BRepCheck_ListOfStatus_end(swigCPtr), true);
  }

  public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_BRepCheck_Status_t_BRepCheck_Status_true_t cbegin() {
    return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_BRepCheck_Status_t_BRepCheck_Status_true_t(SWIG.OCCwrapCSharpPINVOKE.BRepCheck_ListOfStatus_cbegin(swigCPtr), true);
  }

  public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_BRepCheck_Status_t_BRepCheck_Status_true_t cend() {
    return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_BRepCheck_Status_t_BRepCheck_Status_true_t(SWIG.OCCwrapCSharpPINVOKE.BRepCheck_ListOfStatus_cend(swigCPtr), true);
  }

  public BRepCheck_ListOfStatus(SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator theAllocator) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepCheck_ListOfStatus__SWIG_0(SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAllocator)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepCheck_ListOfStatus() : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepCheck_ListOfStatus__SWIG_1(), true) {
  }

  public int Size() {
    return SWIG.OCCwrapCSharpPINVOKE.BRepCheck_ListOfStatus_Size(swigCPtr);
  }

  public void Clear(SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator theAllocator) {
    SWIG.OCCwrapCSharpPINVOKE.BRepCheck_ListOfStatus_Clear__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAllocator));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.BRepCheck_ListOfStatus_Clear__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// theItem goes by reference to the native append, and the returned native value is cast back to
  /// BRepCheck_Status.
  /// </summary>
  public BRepCheck_Status Append(ref BRepCheck_Status theItem) {
    return (BRepCheck_Status)SWIG.OCCwrapCSharpPINVOKE.BRepCheck_ListOfStatus_Append__SWIG_0(swigCPtr, ref theItem);
}

  public void Append(BRepCheck_ListOfStatus theOther) {
    SWIG.OCCwrapCSharpPINVOKE.BRepCheck_ListOfStatus_Append__SWIG_1(swigCPtr, BRepCheck_ListOfStatus.getCPtr(theOther));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepCheck_Status Prepend(ref BRepCheck_Status theItem) {
    return (BRepCheck_Status)SWIG.OCCwrapCSharpPINVOKE.BRepCheck_ListOfStatus_Prepend(swigCPtr, ref theItem);
}

  public void RemoveFirst() {
    SWIG.OCCwrapCSharpPINVOKE.BRepCheck_ListOfStatus_RemoveFirst(swigCPtr);
  }

  /// <summary>
  /// Takes a native list iterator and rethrows a pending exception. The overload taking a status by
  /// reference instead returns the native bool without that check.
  /// </summary>
  public void Remove(SWIG.SWIGTYPE_p_NCollection_TListIteratorT_BRepCheck_Status_t theIter) {
    SWIG.OCCwrapCSharpPINVOKE.BRepCheck_ListOfStatus_Remove__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_NCollection_TListIteratorT_BRepCheck_Status_t.getCPtr(theIter));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(ref BRepCheck_Status theObject) {
    return SWIG.OCCwrapCSharpPINVOKE.BRepCheck_ListOfStatus_Remove__SWIG_1(swigCPtr, ref theObject);
  }

  /// <summary>
  /// Both insert calls take another list and an iterator into this one. A null theOther becomes a
  /// zero handle through getCPtr.
  /// </summary>
  public void InsertBefore(BRepCheck_ListOfStatus theOther, SWIG.SWIGTYPE_p_NCollection_TListIteratorT_BRepCheck_Status_t theIter) {
    SWIG.OCCwrapCSharpPINVOKE.BRepCheck_ListOfStatus_InsertBefore(swigCPtr, BRepCheck_ListOfStatus.getCPtr(theOther), SWIG.SWIGTYPE_p_NCollection_TListIteratorT_BRepCheck_Status_t.getCPtr(theIter));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(BRepCheck_ListOfStatus theOther, SWIG.SWIGTYPE_p_NCollection_TListIteratorT_BRepCheck_Status_t theIter) {
    SWIG.OCCwrapCSharpPINVOKE.BRepCheck_ListOfStatus_InsertAfter(swigCPtr, BRepCheck_ListOfStatus.getCPtr(theOther), SWIG.SWIGTYPE_p_NCollection_TListIteratorT_BRepCheck_Status_t.getCPtr(theIter));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse() {
    SWIG.OCCwrapCSharpPINVOKE.BRepCheck_ListOfStatus_Reverse(swigCPtr);
  }

  public bool Contains(ref BRepCheck_Status theObject) {
    return SWIG.OCCwrapCSharpPINVOKE.BRepCheck_ListOfStatus_Contains(swigCPtr, ref theObject);
  }

}

}
