/*
 * Wraps a native sequence of two-dimensional XY values so C# code can drive it through P/Invoke
 * calls on a stored pointer. Constructors create or adopt the native object. Each method forwards
 * that pointer, together with indices or item pointers, to a matching native entry point. Calls
 * that can raise native errors check the pending-exception slot afterwards and rethrow it in
 * managed code. Read accessors return owning wrappers, while the Change accessors return
 * non-owning views tied to this sequence, and Dispose releases the native object when this wrapper
 * owns it.
 */
namespace TColgp {
    using System;
    using System.Runtime.InteropServices;

    public class TColgp_SequenceOfXY : NCollection.NCollection_BaseSequence {
        /// <summary>
        /// Native pointer for this sequence. HandleRef keeps this wrapper reachable while a native
        /// call that receives it is still running.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// The base class receives the upcast pointer and the ownership flag. That flag decides
        /// whether Dispose deletes the native object or only drops the reference.
        /// </summary>
        internal TColgp_SequenceOfXY(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(TColgp_SequenceOfXY obj) {
            // A null wrapper maps to a zero handle, so the native side receives a null pointer
            // instead of the call throwing in managed code.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs the same release path when the wrapper is collected without an explicit Dispose.
        /// </summary>
        ~TColgp_SequenceOfXY() {
            Dispose();
        }

        public override void Dispose() {
            // Worked trace: on a first call with an owned, non-zero handle, the flag turns false,
            // the native object is deleted and the handle is zeroed. On a second call the zero
            // check skips deletion and only the finalizer suppression and base disposal repeat.
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if(swigCMemOwn) {
                        // The flag is cleared before the delete call, so a repeated or re-entrant
                        // Dispose cannot delete the same native object twice through this class.
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_TColgp_SequenceOfXY(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // Stops the finalizer from running Dispose again once cleanup has already
                // happened.
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

      /// begin iterator.
      public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_gp_XY_t__Iterator_gp_XY_false_t begin() {
        // Each iterator wrapper is marked as owning, so disposing it frees the native iterator.
        // Iterators from begin and end mark the bounds of the sequence.
        return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_gp_XY_t__Iterator_gp_XY_false_t(SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_begin(swigCPtr), true);
      }

      /// end iterator.
      public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_gp_XY_t__Iterator_gp_XY_false_t end() {
        return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_gp_XY_t__Iterator_gp_XY_false_t(SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_end(swigCPtr), true);
      }

      /// const begin iterator.
      public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_gp_XY_t__Iterator_gp_XY_true_t cbegin() {
        // Same as begin and end but over the read-only iterator type, whose template flag is true
        // instead of false.
        return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_gp_XY_t__Iterator_gp_XY_true_t(SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_cbegin(swigCPtr), true);
      }

      /// const end iterator.
      public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_gp_XY_t__Iterator_gp_XY_true_t cend() {
        return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_gp_XY_t__Iterator_gp_XY_true_t(SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_cend(swigCPtr), true);
      }

    public TColgp_SequenceOfXY(SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator theAllocator) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColgp_SequenceOfXY__SWIG_0(SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAllocator)), true) {
      // Allocation can fail on the native side. The pending exception is rethrown here so a
      // half-built wrapper is never handed back silently.
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Uses the native default constructor and owns the result, so Dispose deletes it.
    /// </summary>
    public TColgp_SequenceOfXY() : this(SWIG.OCCwrapCSharpPINVOKE.new_TColgp_SequenceOfXY__SWIG_1(), true) {
    }

    public int Size() {
      return SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_Size(swigCPtr);
    }

    public int Length() {
      return SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_Length(swigCPtr);
    }

    public int Lower() {
      // The index bounds come from the native sequence. Index arguments to Value, SetValue,
      // Remove, Exchange and the Insert methods are read against these bounds.
      return SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_Lower(swigCPtr);
    }

    public int Upper() {
      return SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_Upper(swigCPtr);
    }

    public bool IsEmpty() {
      return SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_IsEmpty(swigCPtr);
    }

    public void Reverse() {
      SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_Reverse(swigCPtr);
    }

    public void Exchange(int I, int J) {
      SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_Exchange(swigCPtr, I, J);
    }

    /// <summary>
    /// Static helper that passes a node pointer and an allocator pointer straight to the native
    /// node deletion and needs no sequence instance.
    /// </summary>
    public static void delNode(SWIG.SWIGTYPE_p_NCollection_SeqNode theNode, SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator theAl) {
      SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_delNode(SWIG.SWIGTYPE_p_NCollection_SeqNode.getCPtr(theNode), SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAl));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Clear(SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator theAllocator) {
      SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_Clear__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAllocator));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Clear() {
      SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_Clear__SWIG_1(swigCPtr);
    }

    public TColgp_SequenceOfXY Assign(TColgp_SequenceOfXY theOther) {
      // The returned wrapper does not own its pointer, so disposing it never deletes the native
      // object that Assign returned.
      TColgp_SequenceOfXY ret = new TColgp_SequenceOfXY(SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_Assign(swigCPtr, TColgp_SequenceOfXY.getCPtr(theOther)), false);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Remove(SWIG.SWIGTYPE_p_NCollection_SequenceT_gp_XY_t__Iterator thePosition) {
      SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_Remove__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_NCollection_SequenceT_gp_XY_t__Iterator.getCPtr(thePosition));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Remove(int theIndex) {
      SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_Remove__SWIG_1(swigCPtr, theIndex);
    }

    public void Remove(int theFromIndex, int theToIndex) {
      // Removes the inclusive index range from theFromIndex to theToIndex in a single native call.
      SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_Remove__SWIG_2(swigCPtr, theFromIndex, theToIndex);
    }

    public void Append(gp.gp_XY theItem) {
      // The item is passed by pointer. A null item becomes a zero handle via getCPtr.
      SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_Append(swigCPtr, gp.gp_XY.getCPtr(theItem));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Prepend(gp.gp_XY theItem) {
      SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_Prepend(swigCPtr, gp.gp_XY.getCPtr(theItem));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertBefore(int theIndex, gp.gp_XY theItem) {
      SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_InsertBefore(swigCPtr, theIndex, gp.gp_XY.getCPtr(theItem));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertAfter(SWIG.SWIGTYPE_p_NCollection_SequenceT_gp_XY_t__Iterator thePosition, gp.gp_XY theItem) {
      SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_InsertAfter__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_NCollection_SequenceT_gp_XY_t__Iterator.getCPtr(thePosition), gp.gp_XY.getCPtr(theItem));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertAfter(int theIndex, gp.gp_XY theItem) {
      SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_InsertAfter__SWIG_1(swigCPtr, theIndex, gp.gp_XY.getCPtr(theItem));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public gp.gp_XY First() {
      // Returns an owning wrapper for the pointer the native call returns, so disposing it frees
      // that native value.
      return new gp.gp_XY(SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_First(swigCPtr), true);
    }

    public gp.gp_XY.CRef ChangeFirst() {
      // The view does not own its pointer and is built with this sequence as an argument. The CRef
      // result lets callers edit the stored element in place.
      return new gp.gp_XY.CRef(new gp.gp_XY(SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_ChangeFirst(swigCPtr), false, this));
    }

    public gp.gp_XY Last() {
      return new gp.gp_XY(SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_Last(swigCPtr), true);
    }

    public gp.gp_XY.CRef ChangeLast() {
      return new gp.gp_XY.CRef(new gp.gp_XY(SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_ChangeLast(swigCPtr), false, this));
    }

    public gp.gp_XY Value(int theIndex) {
      // Same ownership rule as First, applied to the element at theIndex.
      return new gp.gp_XY(SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_Value(swigCPtr, theIndex), true);
    }

    public gp.gp_XY.CRef ChangeValue(int theIndex) {
      // Same as ChangeFirst, applied to the element at theIndex, for in-place editing.
      return new gp.gp_XY.CRef(new gp.gp_XY(SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_ChangeValue(swigCPtr, theIndex), false, this));
    }

    public void SetValue(int theIndex, gp.gp_XY theItem) {
      // Overwrites the element at theIndex, and any native error is rethrown before the method
      // returns.
      SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_SetValue(swigCPtr, theIndex, gp.gp_XY.getCPtr(theItem));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
