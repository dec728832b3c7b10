/*
 * Wraps a native list of Standard_GUID values so managed code can build, edit, search and walk it
 * through entry points in SWIG.OCCwrapCSharpPINVOKE. Each wrapper holds two views of one native
 * object. Its own swigCPtr is passed to every list call, and an upcast pointer is given to
 * NCollection_BaseList, whose swigCMemOwn flag decides whether Dispose deletes the native list.
 * Calls that take an object argument check SWIGPendingException afterwards and rethrow whatever
 * the native side left pending. Dispose, called directly or from the finalizer, zeroes the handle,
 * so it must come after every other use.
 */
namespace TDF {
    using System;
    using System.Runtime.InteropServices;
    public class TDF_IDList : NCollection.NCollection_BaseList {
        /// <summary>
        /// Pointer typed as TDF_IDList. HandleRef keeps this wrapper reachable while a native call
        /// is using the pointer, so the finalizer cannot delete the list mid-call.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// The base class receives the TDF_IDList_SWIGUpcast result rather than cPtr, so its own
        /// calls see a base-class pointer. A cMemoryOwn of true makes this wrapper responsible for
        /// deleting the native list.
        /// </summary>
        internal TDF_IDList(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.TDF_IDList_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        internal static HandleRef getCPtr(TDF_IDList obj) {
            // A null wrapper maps to a zero handle, so Append(null) or InsertBefore(null, it) pass
            // a null pointer to native code instead of failing here.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        ~TDF_IDList() {
            Dispose();
        }

        public override void Dispose() {
            // Locking on the instance keeps an explicit Dispose and the finalizer from
            // interleaving. swigCMemOwn is cleared before the delete call, so a repeated Dispose
            // finds it false and never deletes the same list twice.
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn == true) {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_TDF_IDList(swigCPtr);
                    }
                    // The handle is zeroed whether or not this wrapper owned the memory, so a
                    // borrowed wrapper just forgets the pointer.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // After an explicit Dispose the finalizer has nothing left to do; the base class's
                // own Dispose runs last, still inside the lock.
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

    /// <summary>
    /// Wraps a native iterator at the list start, built with true as second argument, the flag this
    /// class's internal constructor uses for owned memory. end, cbegin and cend follow the same
    /// pattern, and the c pair uses the template variant whose last flag is true.
    /// </summary>
    public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_Standard_GUID_t_Standard_GUID_false_t begin() {
      return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_Standard_GUID_t_Standard_GUID_false_t(SWIG.OCCwrapCSharpPINVOKE.TDF_IDList_begin(swigCPtr), true);
    }

    public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_Standard_GUID_t_Standard_GUID_false_t end() {
      return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_Standard_GUID_t_Standard_GUID_false_t(SWIG.OCCwrapCSharpPINVOKE.TDF_IDList_end(swigCPtr), true);
    }

    public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_Standard_GUID_t_Standard_GUID_true_t cbegin() {
      return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_Standard_GUID_t_Standard_GUID_true_t(SWIG.OCCwrapCSharpPINVOKE.TDF_IDList_cbegin(swigCPtr), true);
    }

    public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_Standard_GUID_t_Standard_GUID_true_t cend() {
      return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_Standard_GUID_t_Standard_GUID_true_t(SWIG.OCCwrapCSharpPINVOKE.TDF_IDList_cend(swigCPtr), true);
    }

    /// <summary>
    /// The native list is created before the managed body runs. If an error is then pending, the
    /// wrapper already owns the new list and leaves it for the finalizer to delete.
    /// </summary>
    public TDF_IDList(SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator theAllocator) : this(SWIG.OCCwrapCSharpPINVOKE.new_TDF_IDList__SWIG_0(SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAllocator)), true) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public TDF_IDList() : this(SWIG.OCCwrapCSharpPINVOKE.new_TDF_IDList__SWIG_1(), true) {
    }

    public int Size() {
      return SWIG.OCCwrapCSharpPINVOKE.TDF_IDList_Size(swigCPtr);
    }

    public void Clear(SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator theAllocator) {
      SWIG.OCCwrapCSharpPINVOKE.TDF_IDList_Clear__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAllocator));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Unlike the allocator overload, this Clear, like Size, RemoveFirst and Reverse, skips the
    /// pending-exception check.
    /// </summary>
    public void Clear() {
      SWIG.OCCwrapCSharpPINVOKE.TDF_IDList_Clear__SWIG_1(swigCPtr);
    }

    /// <summary>
    /// The native result pointer is wrapped in a Standard_GUID built with false and this list as
    /// extra arguments, then boxed in a CRef. The check comes after that wrapper exists, so on
    /// error it is simply dropped.
    /// </summary>
    public Standard.Standard_GUID.CRef Append(Standard.Standard_GUID theItem) {
      Standard.Standard_GUID ret = new Standard.Standard_GUID(SWIG.OCCwrapCSharpPINVOKE.TDF_IDList_Append__SWIG_0(swigCPtr, Standard.Standard_GUID.getCPtr(theItem)), false, this);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return new Standard.Standard_GUID.CRef(ret);
    }

    public void Append(TDF_IDList theOther) {
      SWIG.OCCwrapCSharpPINVOKE.TDF_IDList_Append__SWIG_1(swigCPtr, TDF_IDList.getCPtr(theOther));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Standard.Standard_GUID.CRef Prepend(Standard.Standard_GUID theItem) {
      Standard.Standard_GUID ret = new Standard.Standard_GUID(SWIG.OCCwrapCSharpPINVOKE.TDF_IDList_Prepend(swigCPtr, Standard.Standard_GUID.getCPtr(theItem)), false, this);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return new Standard.Standard_GUID.CRef(ret);
    }

    public void RemoveFirst() {
      SWIG.OCCwrapCSharpPINVOKE.TDF_IDList_RemoveFirst(swigCPtr);
    }

    /// <summary>
    /// Removes at a native iterator position. The overload below removes by GUID value and returns
    /// the native bool result.
    /// </summary>
    public void Remove(SWIG.SWIGTYPE_p_NCollection_TListIteratorT_Standard_GUID_t theIter) {
      SWIG.OCCwrapCSharpPINVOKE.TDF_IDList_Remove__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_NCollection_TListIteratorT_Standard_GUID_t.getCPtr(theIter));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool Remove(Standard.Standard_GUID theObject) {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_IDList_Remove__SWIG_1(swigCPtr, Standard.Standard_GUID.getCPtr(theObject));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Hands this list, theOther and theIter to the native insert; InsertAfter below differs only
    /// in its entry point. Null arguments reach native code as zero pointers.
    /// </summary>
    public void InsertBefore(TDF_IDList theOther, SWIG.SWIGTYPE_p_NCollection_TListIteratorT_Standard_GUID_t theIter) {
      SWIG.OCCwrapCSharpPINVOKE.TDF_IDList_InsertBefore(swigCPtr, TDF_IDList.getCPtr(theOther), SWIG.SWIGTYPE_p_NCollection_TListIteratorT_Standard_GUID_t.getCPtr(theIter));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertAfter(TDF_IDList theOther, SWIG.SWIGTYPE_p_NCollection_TListIteratorT_Standard_GUID_t theIter) {
      SWIG.OCCwrapCSharpPINVOKE.TDF_IDList_InsertAfter(swigCPtr, TDF_IDList.getCPtr(theOther), SWIG.SWIGTYPE_p_NCollection_TListIteratorT_Standard_GUID_t.getCPtr(theIter));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Reverse() {
      SWIG.OCCwrapCSharpPINVOKE.TDF_IDList_Reverse(swigCPtr);
    }

    public bool Contains(Standard.Standard_GUID theObject) {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_IDList_Contains(swigCPtr, Standard.Standard_GUID.getCPtr(theObject));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
