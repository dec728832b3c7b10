/*
 * Wraps a native data map whose keys and values are both TDF_Label, reached only through opaque
 * SWIGTYPE_p_TDF_Label pointer wrappers, so managed code can bind, look up, unbind, resize and
 * walk it. swigCPtr serves the map calls, and an upcast pointer serves NCollection_BaseMap, whose
 * swigCMemOwn flag decides whether Dispose deletes the native map. Label results copy no data;
 * they wrap native pointers with false as second argument. Lookups come in two kinds: Seek,
 * ChangeSeek and Bound turn a zero pointer into null, while Find and ChangeFind wrap whatever
 * comes back.
 */
namespace TDF {
    using System;
    using System.Runtime.InteropServices;
    public class TDF_LabelDataMap : NCollection.NCollection_BaseMap {
        /// <summary>
        /// HandleRef keeps this wrapper reachable for the length of each native call that uses the
        /// map pointer, so the finalizer cannot delete the map mid-call.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// The base class gets the TDF_LabelDataMap_SWIGUpcast result, not cPtr. A cMemoryOwn of
        /// true makes Dispose delete the native map.
        /// </summary>
        internal TDF_LabelDataMap(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.TDF_LabelDataMap_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        internal static HandleRef getCPtr(TDF_LabelDataMap obj) {
            // A null map becomes a zero handle, so Exchange(null) reaches native code with a null
            // pointer rather than failing here.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        ~TDF_LabelDataMap() {
            Dispose();
        }

        public override void Dispose() {
            // The lock serialises an explicit Dispose with the finalizer. Clearing swigCMemOwn
            // before the delete means a second pass skips the delete.
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn == true) {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_TDF_LabelDataMap(swigCPtr);
                    }
                    // Zeroed even when the map was not owned, so a borrowed wrapper only drops its
                    // pointer.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

    /// <summary>
    /// Iterator wrappers are built with true as second argument. cbegin and cend use the variant
    /// whose last template flag is true, and each pair brackets one walk.
    /// </summary>
    public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_DataMapT_TDF_Label_TDF_Label_TDF_LabelMapHasher_t__Iterator_TDF_Label_false_t begin() {
      return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_DataMapT_TDF_Label_TDF_Label_TDF_LabelMapHasher_t__Iterator_TDF_Label_false_t(SWIG.OCCwrapCSharpPINVOKE.TDF_LabelDataMap_begin(swigCPtr), true);
    }

    public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_DataMapT_TDF_Label_TDF_Label_TDF_LabelMapHasher_t__Iterator_TDF_Label_false_t end() {
      return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_DataMapT_TDF_Label_TDF_Label_TDF_LabelMapHasher_t__Iterator_TDF_Label_false_t(SWIG.OCCwrapCSharpPINVOKE.TDF_LabelDataMap_end(swigCPtr), true);
    }

    public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_DataMapT_TDF_Label_TDF_Label_TDF_LabelMapHasher_t__Iterator_TDF_Label_true_t cbegin() {
      return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_DataMapT_TDF_Label_TDF_Label_TDF_LabelMapHasher_t__Iterator_TDF_Label_true_t(SWIG.OCCwrapCSharpPINVOKE.TDF_LabelDataMap_cbegin(swigCPtr), true);
    }

    public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_DataMapT_TDF_Label_TDF_Label_TDF_LabelMapHasher_t__Iterator_TDF_Label_true_t cend() {
      return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_DataMapT_TDF_Label_TDF_Label_TDF_LabelMapHasher_t__Iterator_TDF_Label_true_t(SWIG.OCCwrapCSharpPINVOKE.TDF_LabelDataMap_cend(swigCPtr), true);
    }

    /// <summary>
    /// Passes both map pointers to the native Exchange and rethrows any pending native error.
    /// </summary>
    public void Exchange(TDF_LabelDataMap theOther) {
      SWIG.OCCwrapCSharpPINVOKE.TDF_LabelDataMap_Exchange(swigCPtr, TDF_LabelDataMap.getCPtr(theOther));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// N goes to native code unchanged, with no pending-exception check, so any limit on its range
    /// is enforced only on the native side.
    /// </summary>
    public void ReSize(int N) {
      SWIG.OCCwrapCSharpPINVOKE.TDF_LabelDataMap_ReSize(swigCPtr, N);
    }

    /// <summary>
    /// Key and item pass as pointers and nothing is copied on the managed side; the returned bool
    /// is the native result.
    /// </summary>
    public bool Bind(SWIG.SWIGTYPE_p_TDF_Label theKey, SWIG.SWIGTYPE_p_TDF_Label theItem) {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_LabelDataMap_Bind(swigCPtr, SWIG.SWIGTYPE_p_TDF_Label.getCPtr(theKey), SWIG.SWIGTYPE_p_TDF_Label.getCPtr(theItem));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The zero test runs before the pending check, so when native code returns IntPtr.Zero the
    /// caller gets null rather than a wrapper around address zero.
    /// </summary>
    public SWIG.SWIGTYPE_p_TDF_Label Bound(SWIG.SWIGTYPE_p_TDF_Label theKey, SWIG.SWIGTYPE_p_TDF_Label theItem) {
      IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.TDF_LabelDataMap_Bound(swigCPtr, SWIG.SWIGTYPE_p_TDF_Label.getCPtr(theKey), SWIG.SWIGTYPE_p_TDF_Label.getCPtr(theItem));
      SWIG.SWIGTYPE_p_TDF_Label ret = (cPtr == IntPtr.Zero) ? null : new SWIG.SWIGTYPE_p_TDF_Label(cPtr, false);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsBound(SWIG.SWIGTYPE_p_TDF_Label theKey) {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_LabelDataMap_IsBound(swigCPtr, SWIG.SWIGTYPE_p_TDF_Label.getCPtr(theKey));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool UnBind(SWIG.SWIGTYPE_p_TDF_Label theKey) {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_LabelDataMap_UnBind(swigCPtr, SWIG.SWIGTYPE_p_TDF_Label.getCPtr(theKey));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Can return null, so callers must test the result before passing it on.
    /// </summary>
    public SWIG.SWIGTYPE_p_TDF_Label Seek(SWIG.SWIGTYPE_p_TDF_Label theKey) {
      IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.TDF_LabelDataMap_Seek(swigCPtr, SWIG.SWIGTYPE_p_TDF_Label.getCPtr(theKey));
      SWIG.SWIGTYPE_p_TDF_Label ret = (cPtr == IntPtr.Zero) ? null : new SWIG.SWIGTYPE_p_TDF_Label(cPtr, false);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// No zero test here: every result is wrapped in a non-null SWIGTYPE_p_TDF_Label. The
    /// two-argument overload below reports its outcome as a bool instead.
    /// </summary>
    public SWIG.SWIGTYPE_p_TDF_Label Find(SWIG.SWIGTYPE_p_TDF_Label theKey) {
      SWIG.SWIGTYPE_p_TDF_Label ret = new SWIG.SWIGTYPE_p_TDF_Label(SWIG.OCCwrapCSharpPINVOKE.TDF_LabelDataMap_Find__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_TDF_Label.getCPtr(theKey)), false);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes the caller's theValue pointer alongside the key; the bool is the native result.
    /// </summary>
    public bool Find(SWIG.SWIGTYPE_p_TDF_Label theKey, SWIG.SWIGTYPE_p_TDF_Label theValue) {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_LabelDataMap_Find__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_TDF_Label.getCPtr(theKey), SWIG.SWIGTYPE_p_TDF_Label.getCPtr(theValue));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same null mapping as Seek: a zero pointer from native code yields null.
    /// </summary>
    public SWIG.SWIGTYPE_p_TDF_Label ChangeSeek(SWIG.SWIGTYPE_p_TDF_Label theKey) {
      IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.TDF_LabelDataMap_ChangeSeek(swigCPtr, SWIG.SWIGTYPE_p_TDF_Label.getCPtr(theKey));
      SWIG.SWIGTYPE_p_TDF_Label ret = (cPtr == IntPtr.Zero) ? null : new SWIG.SWIGTYPE_p_TDF_Label(cPtr, false);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Like Find, this always wraps the native result, even a zero pointer.
    /// </summary>
    public SWIG.SWIGTYPE_p_TDF_Label ChangeFind(SWIG.SWIGTYPE_p_TDF_Label theKey) {
      SWIG.SWIGTYPE_p_TDF_Label ret = new SWIG.SWIGTYPE_p_TDF_Label(SWIG.OCCwrapCSharpPINVOKE.TDF_LabelDataMap_ChangeFind(swigCPtr, SWIG.SWIGTYPE_p_TDF_Label.getCPtr(theKey)), false);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Of the three Clear overloads, only the allocator one checks for a pending native error;
    /// doReleaseMemory is passed through unchanged.
    /// </summary>
    public void Clear(bool doReleaseMemory) {
      SWIG.OCCwrapCSharpPINVOKE.TDF_LabelDataMap_Clear__SWIG_0(swigCPtr, doReleaseMemory);
    }

    public void Clear() {
      SWIG.OCCwrapCSharpPINVOKE.TDF_LabelDataMap_Clear__SWIG_1(swigCPtr);
    }

    public void Clear(SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator theAllocator) {
      SWIG.OCCwrapCSharpPINVOKE.TDF_LabelDataMap_Clear__SWIG_2(swigCPtr, SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAllocator));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Read from native code on every call; the wrapper caches no count.
    /// </summary>
    public int Size() {
      return SWIG.OCCwrapCSharpPINVOKE.TDF_LabelDataMap_Size(swigCPtr);
    }

  }

}
