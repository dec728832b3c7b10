/*
 * Wraps a native sequence of DxfEnt_MLineVertexParams items in a C# class whose operations each
 * forward the stored native pointer to OCCwrapCSharpPINVOKE. Construction obtains a native
 * pointer, passes its upcast form to the NCollection_BaseSequence base and keeps the original in
 * swigCPtr. The ownership flag then decides whether Dispose or the finalizer deletes the native
 * sequence. Element and sequence arguments become raw handles through getCPtr. Calls taking such
 * arguments check the pending-exception slot afterwards, so native errors surface as C#
 * exceptions.
 */
namespace SWIG {
    using global::System;
    using global::System.Runtime.InteropServices;

    public class DxfEnt_SequenceOfMLineVertexParams : NCollection.NCollection_BaseSequence {
        /// <summary>
        /// Pointer to the native object as this derived type, while the base class receives the
        /// upcast pointer. The HandleRef keeps this wrapper reachable for the duration of each
        /// native call.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// A cMemoryOwn of true makes this wrapper responsible for deleting the native object.
        /// Wrappers built with false, as in Assign, only borrow the pointer.
        /// </summary>
        internal DxfEnt_SequenceOfMLineVertexParams(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertexParams_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Returns a zero handle for null, so passing a null sequence sends a null pointer to the
        /// native side instead of throwing in C#.
        /// </summary>
        internal static HandleRef getCPtr(DxfEnt_SequenceOfMLineVertexParams obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs only if Dispose was never called, because Dispose suppresses finalization.
        /// </summary>
        ~DxfEnt_SequenceOfMLineVertexParams() {
            Dispose();
        }

        public override void Dispose() {
      // The lock serializes a user call to Dispose with the finalizer on the same instance.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // Clearing the flag before the delete means any repeated Dispose skips the native
            // delete.
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_DxfEnt_SequenceOfMLineVertexParams(swigCPtr);
          }
          // Once the handle is zero, later Dispose calls skip straight to suppression and the base
          // cleanup.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Creates an empty native sequence that this wrapper owns.
    /// </summary>
    public DxfEnt_SequenceOfMLineVertexParams() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_SequenceOfMLineVertexParams__SWIG_0(), true) {
    }

    /// <summary>
    /// The allocator is passed by its Standard_Transient handle, so a null allocator becomes a zero
    /// pointer.
    /// </summary>
    public DxfEnt_SequenceOfMLineVertexParams(NCollection.NCollection_BaseAllocator theAllocator) : this(OCCwrapCSharpPINVOKE.new_DxfEnt_SequenceOfMLineVertexParams__SWIG_1(Standard.Standard_Transient.getCPtr(theAllocator)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds a new owned native sequence from theOther's native pointer; a null theOther passes a
    /// zero pointer.
    /// </summary>
    public DxfEnt_SequenceOfMLineVertexParams(DxfEnt_SequenceOfMLineVertexParams theOther) : this(OCCwrapCSharpPINVOKE.new_DxfEnt_SequenceOfMLineVertexParams__SWIG_2(DxfEnt_SequenceOfMLineVertexParams.getCPtr(theOther)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public int Size() {
      return OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertexParams_Size(swigCPtr);
    }

    public int Length() {
      return OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertexParams_Length(swigCPtr);
    }

    public int Lower() {
      return OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertexParams_Lower(swigCPtr);
    }

    public int Upper() {
      return OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertexParams_Upper(swigCPtr);
    }

    public bool IsEmpty() {
      return OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertexParams_IsEmpty(swigCPtr);
    }

    public void Reverse() {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertexParams_Reverse(swigCPtr);
    }

    public void Exchange(int I, int J) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertexParams_Exchange(swigCPtr, I, J);
    }

    /// <summary>
    /// Static, so it works on a raw node and allocator without any sequence instance.
    /// </summary>
    public static void delNode(SWIGTYPE_p_NCollection_SeqNode theNode, NCollection.NCollection_BaseAllocator theAl) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertexParams_delNode(SWIGTYPE_p_NCollection_SeqNode.getCPtr(theNode), Standard.Standard_Transient.getCPtr(theAl));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Clear(NCollection.NCollection_BaseAllocator theAllocator) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertexParams_Clear__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theAllocator));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Unlike the allocator overload, this one does not read the pending-exception slot afterwards.
    /// </summary>
    public void Clear() {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertexParams_Clear__SWIG_1(swigCPtr);
    }

    /// <summary>
    /// The result wrapper is non-owning, so disposing it never deletes the native object it points
    /// to, and this sequence keeps its own ownership.
    /// </summary>
    public DxfEnt_SequenceOfMLineVertexParams Assign(DxfEnt_SequenceOfMLineVertexParams theOther) {
      DxfEnt_SequenceOfMLineVertexParams ret = new DxfEnt_SequenceOfMLineVertexParams(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertexParams_Assign(swigCPtr, DxfEnt_SequenceOfMLineVertexParams.getCPtr(theOther)), false);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Index-only calls like this one do not read the pending-exception slot afterwards.
    /// </summary>
    public void Remove(int theIndex) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertexParams_Remove__SWIG_0(swigCPtr, theIndex);
    }

    public void Remove(int theFromIndex, int theToIndex) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertexParams_Remove__SWIG_1(swigCPtr, theFromIndex, theToIndex);
    }

    /// <summary>
    /// Each overload maps to its own native entry point with the _SWIG_0 or _SWIG_1 suffix. Items
    /// go through Standard_Transient.getCPtr, while sequences go through this class's getCPtr.
    /// </summary>
    public void Append(DxfEnt_MLineVertexParams theItem) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertexParams_Append__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theItem));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Append(DxfEnt_SequenceOfMLineVertexParams theSeq) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertexParams_Append__SWIG_1(swigCPtr, DxfEnt_SequenceOfMLineVertexParams.getCPtr(theSeq));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Prepend(DxfEnt_MLineVertexParams theItem) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertexParams_Prepend__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theItem));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Prepend(DxfEnt_SequenceOfMLineVertexParams theSeq) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertexParams_Prepend__SWIG_1(swigCPtr, DxfEnt_SequenceOfMLineVertexParams.getCPtr(theSeq));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertBefore(int theIndex, DxfEnt_MLineVertexParams theItem) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertexParams_InsertBefore__SWIG_0(swigCPtr, theIndex, Standard.Standard_Transient.getCPtr(theItem));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertBefore(int theIndex, DxfEnt_SequenceOfMLineVertexParams theSeq) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertexParams_InsertBefore__SWIG_1(swigCPtr, theIndex, DxfEnt_SequenceOfMLineVertexParams.getCPtr(theSeq));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The sequence overload comes first here, so its native entry point is _SWIG_0, the reverse of
    /// InsertBefore.
    /// </summary>
    public void InsertAfter(int theIndex, DxfEnt_SequenceOfMLineVertexParams theSeq) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertexParams_InsertAfter__SWIG_0(swigCPtr, theIndex, DxfEnt_SequenceOfMLineVertexParams.getCPtr(theSeq));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertAfter(int theIndex, DxfEnt_MLineVertexParams theItem) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertexParams_InsertAfter__SWIG_1(swigCPtr, theIndex, Standard.Standard_Transient.getCPtr(theItem));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// theSeq is passed by native pointer, so the native call works on that same native sequence
    /// rather than on a copy.
    /// </summary>
    public void Split(int theIndex, DxfEnt_SequenceOfMLineVertexParams theSeq) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertexParams_Split(swigCPtr, theIndex, DxfEnt_SequenceOfMLineVertexParams.getCPtr(theSeq));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each accessor wraps the returned pointer as owning, so disposing or finalizing the result
    /// deletes that native object. Every call yields a new wrapper.
    /// </summary>
    public DxfEnt_MLineVertexParams First() {
      return new DxfEnt_MLineVertexParams(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertexParams_First(swigCPtr), true);
    }

    public DxfEnt_MLineVertexParams ChangeFirst() {
      return new DxfEnt_MLineVertexParams(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertexParams_ChangeFirst(swigCPtr), true);
    }

    public DxfEnt_MLineVertexParams Last() {
      return new DxfEnt_MLineVertexParams(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertexParams_Last(swigCPtr), true);
    }

    public DxfEnt_MLineVertexParams ChangeLast() {
      return new DxfEnt_MLineVertexParams(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertexParams_ChangeLast(swigCPtr), true);
    }

    public DxfEnt_MLineVertexParams Value(int theIndex) {
      return new DxfEnt_MLineVertexParams(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertexParams_Value(swigCPtr, theIndex), true);
    }

    public DxfEnt_MLineVertexParams ChangeValue(int theIndex) {
      return new DxfEnt_MLineVertexParams(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertexParams_ChangeValue(swigCPtr, theIndex), true);
    }

    /// <summary>
    /// A null theItem passes a zero pointer through Standard_Transient.getCPtr.
    /// </summary>
    public void SetValue(int theIndex, DxfEnt_MLineVertexParams theItem) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertexParams_SetValue(swigCPtr, theIndex, Standard.Standard_Transient.getCPtr(theItem));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}
