/*
 * Wraps a native linked list of integers that derives from a base-list wrapper. Each instance
 * keeps its own pointer to the derived native object and gives the base class an upcast pointer,
 * so the two levels hold separate handles to the same list. Mutating and query calls go straight
 * to native code. Calls that take another list, an iterator or an allocator check for a pending
 * native exception afterwards. Iterator accessors return owned wrappers that are created fresh on
 * every call. Disposal deletes through the derived pointer and then runs the base disposal.
 */
using System;
using System.Runtime.InteropServices;

namespace TColStd
{
  public class TColStd_ListOfInteger : NCollection.NCollection_BaseList
  {
    /// <summary>
    /// This is the pointer for the derived type; the base class receives a separately computed
    /// upcast pointer, which may differ in value.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// The upcast is done in native code before the base constructor runs, because the base wrapper
    /// must point at its own subobject rather than at the list pointer.
    /// </summary>
    internal TColStd_ListOfInteger(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_SWIGUpcast(cPtr), cMemoryOwn)
    {
      swigCPtr = new HandleRef(this, cPtr);
    }
    /// <summary>
    /// Other list methods such as Append and InsertBefore pass their argument through this, so a
    /// null list reaches native code as a zero pointer.
    /// </summary>
    internal static HandleRef getCPtr(TColStd_ListOfInteger obj)
    {
      if (obj != null)
        return obj.swigCPtr;
      return new HandleRef(null, IntPtr.Zero);
    }
    ~TColStd_ListOfInteger()
    {
      Dispose();
    }
    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          // swigCMemOwn is inherited from the base wrapper, so clearing it here means base.Dispose
          // no longer sees an owned object to delete.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_ListOfInteger(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        // Base disposal runs last, after the derived handle has been released.
        base.Dispose();
      }
    }

  public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_int_t_int_false_t begin() {
    // Each call creates a new native iterator object that this wrapper owns (true), and disposing
    // the wrapper deletes that iterator, not the list.
    return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_int_t_int_false_t(SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_begin(swigCPtr), true);
  }

  public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_int_t_int_false_t end() {
    return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_int_t_int_false_t(SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_end(swigCPtr), true);
  }

  public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_int_t_int_true_t cbegin() {
    // The const iterators from cbegin and cend are wrapped with ownership in the same way as begin
    // and end, so each needs its own disposal.
    return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_int_t_int_true_t(SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_cbegin(swigCPtr), true);
  }

  public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_int_t_int_true_t cend() {
    return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_int_t_int_true_t(SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_cend(swigCPtr), true);
  }

  /// <summary>
  /// The constructor that takes an allocator checks for a pending exception, since native code may
  /// record an error about the allocator argument.
  /// </summary>
  public TColStd_ListOfInteger(SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator theAllocator) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_ListOfInteger__SWIG_0(SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAllocator)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The parameterless form creates an owned native list and performs no exception check.
  /// </summary>
  public TColStd_ListOfInteger() : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_ListOfInteger__SWIG_1(), true) {
  }

  public int Size() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_Size(swigCPtr);
  }

  /// <summary>
  /// This overload forwards an allocator handle and checks for errors afterwards, while the
  /// parameterless Clear below does neither.
  /// </summary>
  public void Clear(SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator theAllocator) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_Clear__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAllocator));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_Clear__SWIG_1(swigCPtr);
  }

  public int Append(int theItem) {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_Append__SWIG_0(swigCPtr, theItem);
  }

  /// <summary>
  /// The other list goes in as a native pointer; its managed wrapper is left as it is, and any
  /// native error surfaces through the pending-exception check.
  /// </summary>
  public void Append(TColStd_ListOfInteger theOther) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_Append__SWIG_1(swigCPtr, TColStd_ListOfInteger.getCPtr(theOther));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Prepend(int theItem) {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_Prepend(swigCPtr, theItem);
  }

  public void RemoveFirst() {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_RemoveFirst(swigCPtr);
  }

  /// <summary>
  /// The iterator must be a native list iterator; a null one reaches native code as a zero pointer,
  /// and any error it causes there is rethrown here.
  /// </summary>
  public void Remove(SWIG.SWIGTYPE_p_NCollection_TListIteratorT_int_t theIter) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_Remove__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_NCollection_TListIteratorT_int_t.getCPtr(theIter));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(int theObject) {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_Remove__SWIG_1(swigCPtr, theObject);
  }

  /// <summary>
  /// InsertBefore and InsertAfter both take another list and an iterator into this list, and both
  /// end with the same pending-exception check.
  /// </summary>
  public void InsertBefore(TColStd_ListOfInteger theOther, SWIG.SWIGTYPE_p_NCollection_TListIteratorT_int_t theIter) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_InsertBefore(swigCPtr, TColStd_ListOfInteger.getCPtr(theOther), SWIG.SWIGTYPE_p_NCollection_TListIteratorT_int_t.getCPtr(theIter));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(TColStd_ListOfInteger theOther, SWIG.SWIGTYPE_p_NCollection_TListIteratorT_int_t theIter) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_InsertAfter(swigCPtr, TColStd_ListOfInteger.getCPtr(theOther), SWIG.SWIGTYPE_p_NCollection_TListIteratorT_int_t.getCPtr(theIter));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse() {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_Reverse(swigCPtr);
  }

  public bool Contains(int theObject) {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_Contains(swigCPtr, theObject);
  }

}

}
