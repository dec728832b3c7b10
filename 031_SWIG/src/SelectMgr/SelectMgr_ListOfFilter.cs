/*
 * Wraps a native list of filter handles so managed code can build, edit and walk it. Every method
 * passes the stored native pointer to a matching entry in SWIG.OCCwrapCSharpPINVOKE. Calls that
 * take wrapper arguments then check SWIGPendingException and rethrow any error the native side
 * recorded. Ownership is tracked by a flag inherited from NCollection_BaseList: a list built by a
 * public constructor owns its native memory and frees it in Dispose or the finalizer. Item
 * wrappers returned by Append and Prepend do not own what they point to, while iterators from
 * begin, end, cbegin and cend are owning objects of their own.
 */
namespace SelectMgr {
    using System;
    using System.Runtime.InteropServices;
    
    public class SelectMgr_ListOfFilter : NCollection.NCollection_BaseList {
        /// <summary>
        /// Pointer to the native list as this type, kept apart from the upcast pointer handed to
        /// the base class; every call in this class passes this one.
        /// </summary>
        private HandleRef swigCPtr;
        
        /// <summary>
        /// The base receives the pointer converted by SelectMgr_ListOfFilter_SWIGUpcast, while
        /// swigCPtr keeps the unconverted cPtr, so base-class calls and calls here each use the
        /// pointer for their own native type. cMemoryOwn decides whether Dispose later deletes the
        /// native list.
        /// </summary>
        internal SelectMgr_ListOfFilter(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Gives the native side a zero pointer when obj is null, so passing a null list to Append,
        /// InsertBefore or InsertAfter reaches the native call as a null pointer instead of
        /// throwing here.
        /// </summary>
        internal static HandleRef getCPtr(SelectMgr_ListOfFilter obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Runs only if Dispose was never called, since Dispose suppresses finalization.
        /// </summary>
        ~SelectMgr_ListOfFilter() {
            Dispose();
        }
        
        /// <summary>
        /// Repeated calls do no native work: the ownership flag is cleared before
        /// delete_SelectMgr_ListOfFilter runs and the handle is then zeroed, so a second pass skips
        /// both steps and only calls base.Dispose again. A list wrapped with cMemoryOwn false is
        /// never deleted here, and the lock on this serializes Dispose calls on one instance.
        /// </summary>
        public override void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // Cleared before the native delete so that, even if the delete throws, no
                        // later call tries to free the same memory.
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_SelectMgr_ListOfFilter(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }
        
        /// <summary>
        /// Each call returns a new wrapper that owns a new native iterator, so two calls never
        /// yield the same managed object; end is built the same way.
        /// </summary>
        public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_handleT_SelectMgr_Filter_t_t_handleT_SelectMgr_Filter_t_false_t begin() {
            return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_handleT_SelectMgr_Filter_t_t_handleT_SelectMgr_Filter_t_false_t(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_begin(swigCPtr), true);
        }
        
        public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_handleT_SelectMgr_Filter_t_t_handleT_SelectMgr_Filter_t_false_t end() {
            return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_handleT_SelectMgr_Filter_t_t_handleT_SelectMgr_Filter_t_false_t(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_end(swigCPtr), true);
        }
        
        /// <summary>
        /// Returns a wrapper of a different iterator type than begin, again owning a new native
        /// iterator on each call; cend matches it.
        /// </summary>
        public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_handleT_SelectMgr_Filter_t_t_handleT_SelectMgr_Filter_t_true_t cbegin() {
            return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_handleT_SelectMgr_Filter_t_t_handleT_SelectMgr_Filter_t_true_t(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_cbegin(swigCPtr), true);
        }
        
        public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_handleT_SelectMgr_Filter_t_t_handleT_SelectMgr_Filter_t_true_t cend() {
            return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_handleT_SelectMgr_Filter_t_t_handleT_SelectMgr_Filter_t_true_t(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_cend(swigCPtr), true);
        }
        
        /// <summary>
        /// Builds an owning list that uses the given allocator handle. A pending native error is
        /// rethrown after the base and swigCPtr are already set, so the partly built wrapper is
        /// left for the finalizer, which runs Dispose.
        /// </summary>
        public SelectMgr_ListOfFilter(SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator theAllocator) : this(SWIG.OCCwrapCSharpPINVOKE.new_SelectMgr_ListOfFilter__SWIG_0(SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAllocator)), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Builds an owning list with no allocator argument; no pending-error check follows this
        /// native call.
        /// </summary>
        public SelectMgr_ListOfFilter() : this(SWIG.OCCwrapCSharpPINVOKE.new_SelectMgr_ListOfFilter__SWIG_1(), true) {
        }

        /// <summary>
        /// The count comes from the native list on each call; nothing is cached on the managed
        /// side.
        /// </summary>
        public int Size() {
            return SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_Size(swigCPtr);
        }

        /// <summary>
        /// Empties the native list, handing the allocator wrapper's pointer to the native Clear,
        /// then rethrows any error recorded there; the overload without arguments below skips that
        /// check.
        /// </summary>
        public void Clear(SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator theAllocator) {
            SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_Clear__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAllocator));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Clear() {
            SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_Clear__SWIG_1(swigCPtr);
        }

        /// <summary>
        /// Adds theItem at the end and returns a non-owning wrapper over the pointer the native
        /// Append returns, so disposing that wrapper frees nothing.
        /// </summary>
        public SWIG.SWIGTYPE_p_handleT_SelectMgr_Filter_t Append(SWIG.SWIGTYPE_p_handleT_SelectMgr_Filter_t theItem) {
            SWIG.SWIGTYPE_p_handleT_SelectMgr_Filter_t ret = new SWIG.SWIGTYPE_p_handleT_SelectMgr_Filter_t(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_Append__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_handleT_SelectMgr_Filter_t.getCPtr(theItem)), false);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Appends theOther as a whole in one native call; a null theOther is passed as a zero
        /// pointer through getCPtr.
        /// </summary>
        public void Append(SelectMgr_ListOfFilter theOther) {
            SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_Append__SWIG_1(swigCPtr, SelectMgr_ListOfFilter.getCPtr(theOther));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Same as the single-item Append but at the front; the returned wrapper also does not own
        /// its pointer.
        /// </summary>
        public SWIG.SWIGTYPE_p_handleT_SelectMgr_Filter_t Prepend(SWIG.SWIGTYPE_p_handleT_SelectMgr_Filter_t theItem) {
            SWIG.SWIGTYPE_p_handleT_SelectMgr_Filter_t ret = new SWIG.SWIGTYPE_p_handleT_SelectMgr_Filter_t(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_Prepend(swigCPtr, SWIG.SWIGTYPE_p_handleT_SelectMgr_Filter_t.getCPtr(theItem)), false);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// No pending-error check follows this call, unlike the overloads that take arguments.
        /// </summary>
        public void RemoveFirst() {
            SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_RemoveFirst(swigCPtr);
        }

        /// <summary>
        /// Removes by iterator position; Remove(theObject) below takes an item handle instead and
        /// returns the native bool result as is.
        /// </summary>
        public void Remove(SWIG.SWIGTYPE_p_NCollection_TListIteratorT_handleT_SelectMgr_Filter_t_t theIter) {
            SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_Remove__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_NCollection_TListIteratorT_handleT_SelectMgr_Filter_t_t.getCPtr(theIter));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool Remove(SWIG.SWIGTYPE_p_handleT_SelectMgr_Filter_t theObject) {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_Remove__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_handleT_SelectMgr_Filter_t.getCPtr(theObject));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Both insert calls pass theOther and theIter as native pointers in one call, then rethrow
        /// any recorded error; a null theOther reaches native code as a zero pointer.
        /// </summary>
        public void InsertBefore(SelectMgr_ListOfFilter theOther, SWIG.SWIGTYPE_p_NCollection_TListIteratorT_handleT_SelectMgr_Filter_t_t theIter) {
            SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_InsertBefore(swigCPtr, SelectMgr_ListOfFilter.getCPtr(theOther), SWIG.SWIGTYPE_p_NCollection_TListIteratorT_handleT_SelectMgr_Filter_t_t.getCPtr(theIter));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InsertAfter(SelectMgr_ListOfFilter theOther, SWIG.SWIGTYPE_p_NCollection_TListIteratorT_handleT_SelectMgr_Filter_t_t theIter) {
            SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_InsertAfter(swigCPtr, SelectMgr_ListOfFilter.getCPtr(theOther), SWIG.SWIGTYPE_p_NCollection_TListIteratorT_handleT_SelectMgr_Filter_t_t.getCPtr(theIter));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Reorders the native list in place; like Size, Clear() and RemoveFirst, it checks for no
        /// pending error.
        /// </summary>
        public void Reverse() {
            SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_Reverse(swigCPtr);
        }

        /// <summary>
        /// Returns the native result unchanged, after rethrowing any error recorded during the
        /// lookup.
        /// </summary>
        public bool Contains(SWIG.SWIGTYPE_p_handleT_SelectMgr_Filter_t theObject) {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_Contains(swigCPtr, SWIG.SWIGTYPE_p_handleT_SelectMgr_Filter_t.getCPtr(theObject));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
