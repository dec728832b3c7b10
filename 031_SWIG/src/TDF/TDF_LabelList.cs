/*
 * Wraps a native list of TDF_Label items, each seen only as an opaque SWIGTYPE_p_TDF_Label pointer
 * wrapper, so managed code can build, edit, search and walk the list. Ownership works through
 * swigCPtr for list calls, an upcast pointer for NCollection_BaseList and the shared swigCMemOwn
 * flag read by Dispose. Calls taking object arguments check SWIGPendingException afterwards and
 * rethrow any pending native error. Append and Prepend hand back the label wrapper directly, built
 * with false as second argument, with no CRef around it.
 */
namespace TDF {
    using System;
    using System.Runtime.InteropServices;
    public class TDF_LabelList : NCollection.NCollection_BaseList {
        /// <summary>
        /// HandleRef keeps this wrapper reachable while a native call holds the list pointer, so
        /// the finalizer cannot run during that call.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// The base class receives the TDF_LabelList_SWIGUpcast pointer. A cMemoryOwn of true means
        /// this wrapper deletes the native list on Dispose.
        /// </summary>
        internal TDF_LabelList(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.TDF_LabelList_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        internal static HandleRef getCPtr(TDF_LabelList obj) {
            // A null list yields a zero handle, so Append(null) or InsertAfter(null, it) pass a
            // null pointer on to native code.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        ~TDF_LabelList() {
            Dispose();
        }

        public override void Dispose() {
            // The lock keeps Dispose and the finalizer from overlapping. swigCMemOwn is cleared
            // before delete_TDF_LabelList, so repeating Dispose cannot delete twice.
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn == true) {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_TDF_LabelList(swigCPtr);
                    }
                    // The handle is zeroed even for a non-owning wrapper, which simply forgets the
                    // pointer.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // Finalization is suppressed once disposal has run, then the base class's Dispose
                // follows inside the same lock.
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

    /// <summary>
    /// begin and end wrap native iterators built with true as second argument. cbegin and cend use
    /// the variant whose last template flag is true.
    /// </summary>
    public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_TDF_Label_t_TDF_Label_false_t begin() {
      return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_TDF_Label_t_TDF_Label_false_t(SWIG.OCCwrapCSharpPINVOKE.TDF_LabelList_begin(swigCPtr), true);
    }

    public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_TDF_Label_t_TDF_Label_false_t end() {
      return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_TDF_Label_t_TDF_Label_false_t(SWIG.OCCwrapCSharpPINVOKE.TDF_LabelList_end(swigCPtr), true);
    }

    public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_TDF_Label_t_TDF_Label_true_t cbegin() {
      return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_TDF_Label_t_TDF_Label_true_t(SWIG.OCCwrapCSharpPINVOKE.TDF_LabelList_cbegin(swigCPtr), true);
    }

    public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_TDF_Label_t_TDF_Label_true_t cend() {
      return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_TDF_Label_t_TDF_Label_true_t(SWIG.OCCwrapCSharpPINVOKE.TDF_LabelList_cend(swigCPtr), true);
    }

    /// <summary>
    /// The native list exists before the body runs, so a pending error thrown here leaves an owning
    /// wrapper for the finalizer to clean up.
    /// </summary>
    public TDF_LabelList(SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator theAllocator) : this(SWIG.OCCwrapCSharpPINVOKE.new_TDF_LabelList__SWIG_0(SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAllocator)), true) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public TDF_LabelList() : this(SWIG.OCCwrapCSharpPINVOKE.new_TDF_LabelList__SWIG_1(), true) {
    }

    public int Size() {
      return SWIG.OCCwrapCSharpPINVOKE.TDF_LabelList_Size(swigCPtr);
    }

    public void Clear(SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator theAllocator) {
      SWIG.OCCwrapCSharpPINVOKE.TDF_LabelList_Clear__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAllocator));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Skips the pending-exception check, as do Size, RemoveFirst and Reverse, unlike the allocator
    /// overload above.
    /// </summary>
    public void Clear() {
      SWIG.OCCwrapCSharpPINVOKE.TDF_LabelList_Clear__SWIG_1(swigCPtr);
    }

    /// <summary>
    /// Wraps the returned pointer with no zero test and rethrows a pending error only after the
    /// wrapper is built, discarding it in that case.
    /// </summary>
    public SWIG.SWIGTYPE_p_TDF_Label Append(SWIG.SWIGTYPE_p_TDF_Label theItem) {
      SWIG.SWIGTYPE_p_TDF_Label ret = new SWIG.SWIGTYPE_p_TDF_Label(SWIG.OCCwrapCSharpPINVOKE.TDF_LabelList_Append__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_TDF_Label.getCPtr(theItem)), false);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Append(TDF_LabelList theOther) {
      SWIG.OCCwrapCSharpPINVOKE.TDF_LabelList_Append__SWIG_1(swigCPtr, TDF_LabelList.getCPtr(theOther));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same wrapping and check order as Append, applied to the native Prepend result.
    /// </summary>
    public SWIG.SWIGTYPE_p_TDF_Label Prepend(SWIG.SWIGTYPE_p_TDF_Label theItem) {
      SWIG.SWIGTYPE_p_TDF_Label ret = new SWIG.SWIGTYPE_p_TDF_Label(SWIG.OCCwrapCSharpPINVOKE.TDF_LabelList_Prepend(swigCPtr, SWIG.SWIGTYPE_p_TDF_Label.getCPtr(theItem)), false);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void RemoveFirst() {
      SWIG.OCCwrapCSharpPINVOKE.TDF_LabelList_RemoveFirst(swigCPtr);
    }

    /// <summary>
    /// Removes at a native iterator position. The overload below removes by label and returns the
    /// native bool result.
    /// </summary>
    public void Remove(SWIG.SWIGTYPE_p_NCollection_TListIteratorT_TDF_Label_t theIter) {
      SWIG.OCCwrapCSharpPINVOKE.TDF_LabelList_Remove__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_NCollection_TListIteratorT_TDF_Label_t.getCPtr(theIter));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool Remove(SWIG.SWIGTYPE_p_TDF_Label theObject) {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_LabelList_Remove__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_TDF_Label.getCPtr(theObject));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes this list, theOther and theIter to the native insert; InsertAfter below differs only
    /// in its entry point.
    /// </summary>
    public void InsertBefore(TDF_LabelList theOther, SWIG.SWIGTYPE_p_NCollection_TListIteratorT_TDF_Label_t theIter) {
      SWIG.OCCwrapCSharpPINVOKE.TDF_LabelList_InsertBefore(swigCPtr, TDF_LabelList.getCPtr(theOther), SWIG.SWIGTYPE_p_NCollection_TListIteratorT_TDF_Label_t.getCPtr(theIter));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertAfter(TDF_LabelList theOther, SWIG.SWIGTYPE_p_NCollection_TListIteratorT_TDF_Label_t theIter) {
      SWIG.OCCwrapCSharpPINVOKE.TDF_LabelList_InsertAfter(swigCPtr, TDF_LabelList.getCPtr(theOther), SWIG.SWIGTYPE_p_NCollection_TListIteratorT_TDF_Label_t.getCPtr(theIter));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Reverse() {
      SWIG.OCCwrapCSharpPINVOKE.TDF_LabelList_Reverse(swigCPtr);
    }

    /// <summary>
    /// Returns the native bool result after rethrowing any pending error, so a false value always
    /// comes from a call that completed.
    /// </summary>
    public bool Contains(SWIG.SWIGTYPE_p_TDF_Label theObject) {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_LabelList_Contains(swigCPtr, SWIG.SWIGTYPE_p_TDF_Label.getCPtr(theObject));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
