/*
 * Wraps a native list of TDF_Delta handles so C# code can build, edit and query it through
 * P/Invoke calls. Each instance keeps its own pointer to the native list, while the base class
 * receives the upcast pointer. Disposing, whether explicit or from the finalizer, deletes the
 * native list only when this wrapper owns it. Every method forwards swigCPtr plus the raw pointers
 * of its wrapped arguments to a native function. Those that pass wrapped arguments then rethrow
 * any exception the native layer left pending. Iterators and items come back as opaque SWIG
 * wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace TDF {
  public class TDF_DeltaList : NCollection.NCollection_BaseList {
    /// <summary>
    /// Pointer to the native list as this derived type, separate from the upcast pointer the base
    /// class holds; Dispose resets it to zero, so later native calls receive a zero handle.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// The base constructor gets the pointer after TDF_DeltaList_SWIGUpcast converts it to the base
    /// type, while swigCPtr keeps the original; cMemoryOwn decides whether Dispose deletes the
    /// native list.
    /// </summary>
    internal TDF_DeltaList(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.TDF_DeltaList_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Maps a null wrapper to a zero handle, so callers can pass null straight through to native
    /// functions instead of hitting a NullReferenceException here.
    /// </summary>
    internal static HandleRef getCPtr(TDF_DeltaList obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Reached only if Dispose was never called, because Dispose calls GC.SuppressFinalize on every
    /// path.
    /// </summary>
    ~TDF_DeltaList() {
      Dispose();
    }

    public override void Dispose() {
      // Locking on this serializes Dispose calls, so the native delete runs at most once.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          // Only an owning wrapper deletes the native list; a borrowed one just drops its pointer
          // and leaves the native list alone.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            SWIG.OCCwrapCSharpPINVOKE.delete_TDF_DeltaList(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        // base.Dispose runs after this wrapper's own handle is zeroed and deals with the upcast
        // pointer the base class was given.
        base.Dispose();
      }
    }

    /// <summary>
    /// Iterator wrappers are created with ownership true, so disposing or finalizing each one
    /// deletes its native iterator; begin and end return the type marked false, and cbegin and cend
    /// the type marked true.
    /// </summary>
    public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_handleT_TDF_Delta_t_t_handleT_TDF_Delta_t_false_t begin() {
      return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_handleT_TDF_Delta_t_t_handleT_TDF_Delta_t_false_t(SWIG.OCCwrapCSharpPINVOKE.TDF_DeltaList_begin(swigCPtr), true);
    }

    public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_handleT_TDF_Delta_t_t_handleT_TDF_Delta_t_false_t end() {
      return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_handleT_TDF_Delta_t_t_handleT_TDF_Delta_t_false_t(SWIG.OCCwrapCSharpPINVOKE.TDF_DeltaList_end(swigCPtr), true);
    }

    public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_handleT_TDF_Delta_t_t_handleT_TDF_Delta_t_true_t cbegin() {
      return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_handleT_TDF_Delta_t_t_handleT_TDF_Delta_t_true_t(SWIG.OCCwrapCSharpPINVOKE.TDF_DeltaList_cbegin(swigCPtr), true);
    }

    public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_handleT_TDF_Delta_t_t_handleT_TDF_Delta_t_true_t cend() {
      return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_handleT_TDF_Delta_t_t_handleT_TDF_Delta_t_true_t(SWIG.OCCwrapCSharpPINVOKE.TDF_DeltaList_cend(swigCPtr), true);
    }

    public TDF_DeltaList(SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator theAllocator) : this(SWIG.OCCwrapCSharpPINVOKE.new_TDF_DeltaList__SWIG_0(SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAllocator)), true) {
      // The pending-exception check runs only after the native constructor has returned and this
      // wrapper already owns the new pointer.
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public TDF_DeltaList() : this(SWIG.OCCwrapCSharpPINVOKE.new_TDF_DeltaList__SWIG_1(), true) {
    }

    /// <summary>
    /// The count is read from the native list on each call; nothing is cached on the C# side.
    /// </summary>
    public int Size() {
      return SWIG.OCCwrapCSharpPINVOKE.TDF_DeltaList_Size(swigCPtr);
    }

    public void Clear(SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator theAllocator) {
      SWIG.OCCwrapCSharpPINVOKE.TDF_DeltaList_Clear__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAllocator));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// This overload passes no wrapped argument and makes no pending-exception check, unlike the
    /// allocator overload.
    /// </summary>
    public void Clear() {
      SWIG.OCCwrapCSharpPINVOKE.TDF_DeltaList_Clear__SWIG_1(swigCPtr);
    }

    public SWIG.SWIGTYPE_p_handleT_TDF_Delta_t Append(SWIG.SWIGTYPE_p_handleT_TDF_Delta_t theItem) {
      // The returned wrapper is created with ownership false, so disposing or finalizing it never
      // deletes the native object it points to; if a pending exception is thrown, that wrapper is
      // discarded.
      SWIG.SWIGTYPE_p_handleT_TDF_Delta_t ret = new SWIG.SWIGTYPE_p_handleT_TDF_Delta_t(SWIG.OCCwrapCSharpPINVOKE.TDF_DeltaList_Append__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_handleT_TDF_Delta_t.getCPtr(theItem)), false);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Append(TDF_DeltaList theOther) {
      // theOther goes through getCPtr, so a null list reaches the native side as a zero handle,
      // and any native error surfaces as the rethrown pending exception.
      SWIG.OCCwrapCSharpPINVOKE.TDF_DeltaList_Append__SWIG_1(swigCPtr, TDF_DeltaList.getCPtr(theOther));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public SWIG.SWIGTYPE_p_handleT_TDF_Delta_t Prepend(SWIG.SWIGTYPE_p_handleT_TDF_Delta_t theItem) {
      // Same ownership rule as Append: the returned wrapper does not own the native handle it
      // wraps.
      SWIG.SWIGTYPE_p_handleT_TDF_Delta_t ret = new SWIG.SWIGTYPE_p_handleT_TDF_Delta_t(SWIG.OCCwrapCSharpPINVOKE.TDF_DeltaList_Prepend(swigCPtr, SWIG.SWIGTYPE_p_handleT_TDF_Delta_t.getCPtr(theItem)), false);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void RemoveFirst() {
      SWIG.OCCwrapCSharpPINVOKE.TDF_DeltaList_RemoveFirst(swigCPtr);
    }

    public void Remove(SWIG.SWIGTYPE_p_NCollection_TListIteratorT_handleT_TDF_Delta_t_t theIter) {
      SWIG.OCCwrapCSharpPINVOKE.TDF_DeltaList_Remove__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_NCollection_TListIteratorT_handleT_TDF_Delta_t_t.getCPtr(theIter));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Unlike the iterator overload, this one returns the native call's bool result, and only after
    /// checking for a pending exception.
    /// </summary>
    public bool Remove(SWIG.SWIGTYPE_p_handleT_TDF_Delta_t theObject) {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_DeltaList_Remove__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_handleT_TDF_Delta_t.getCPtr(theObject));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void InsertBefore(TDF_DeltaList theOther, SWIG.SWIGTYPE_p_NCollection_TListIteratorT_handleT_TDF_Delta_t_t theIter) {
      // Both the other list and the iterator are passed as raw pointers; a null theOther becomes a
      // zero handle through getCPtr.
      SWIG.OCCwrapCSharpPINVOKE.TDF_DeltaList_InsertBefore(swigCPtr, TDF_DeltaList.getCPtr(theOther), SWIG.SWIGTYPE_p_NCollection_TListIteratorT_handleT_TDF_Delta_t_t.getCPtr(theIter));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertAfter(TDF_DeltaList theOther, SWIG.SWIGTYPE_p_NCollection_TListIteratorT_handleT_TDF_Delta_t_t theIter) {
      SWIG.OCCwrapCSharpPINVOKE.TDF_DeltaList_InsertAfter(swigCPtr, TDF_DeltaList.getCPtr(theOther), SWIG.SWIGTYPE_p_NCollection_TListIteratorT_handleT_TDF_Delta_t_t.getCPtr(theIter));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Like Size, RemoveFirst and the parameterless Clear, this passes only this list's pointer and
    /// makes no pending-exception check.
    /// </summary>
    public void Reverse() {
      SWIG.OCCwrapCSharpPINVOKE.TDF_DeltaList_Reverse(swigCPtr);
    }

    public bool Contains(SWIG.SWIGTYPE_p_handleT_TDF_Delta_t theObject) {
      // Passes the raw pointer of the handle wrapper, and the answer comes entirely from the
      // native call.
      bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_DeltaList_Contains(swigCPtr, SWIG.SWIGTYPE_p_handleT_TDF_Delta_t.getCPtr(theObject));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
