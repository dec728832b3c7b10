/*
 * Exposes a native sequence of DxfEnt_MLineVertex items to .NET by forwarding each method to an
 * OCCwrapCSharpPINVOKE function with this object's native handle and argument handles. Calls that
 * take object arguments check SWIGPendingException afterwards and rethrow. The constructor gives
 * the upcast pointer to NCollection_BaseSequence and keeps the raw one locally. An inherited
 * ownership flag, set when the object is constructed, controls whether disposal deletes the native
 * sequence.
 */
using System;
using System.Runtime.InteropServices;

namespace SWIG {

  public class DxfEnt_SequenceOfMLineVertex : NCollection.NCollection_BaseSequence {
    /// <summary>
    /// Native pointer used by every member; becomes a zero handle after Dispose.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// cMemoryOwn records whether this wrapper is responsible for deleting the native sequence; the
    /// base class is built on the SWIGUpcast result, not on cPtr itself.
    /// </summary>
    internal DxfEnt_SequenceOfMLineVertex(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertex_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Converts a null wrapper into a zero handle so callers can pass null to native functions
    /// without a NullReferenceException.
    /// </summary>
    internal static HandleRef getCPtr(DxfEnt_SequenceOfMLineVertex obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Ensures an owned native sequence is deleted even when Dispose was never called explicitly.
    /// </summary>
    ~DxfEnt_SequenceOfMLineVertex() {
      Dispose();
    }

    /// <summary>
    /// Ownership is cleared before the native delete, and the handle is zeroed afterwards, so
    /// repeated or concurrent Dispose calls delete at most once. Wrappers built with ownership
    /// false, like Assign's result, skip the delete.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_DxfEnt_SequenceOfMLineVertex(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Finalization is no longer needed once the native side is released; the base class then
        // disposes its own part.
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Default native sequence, owned by the new wrapper.
    /// </summary>
    public DxfEnt_SequenceOfMLineVertex() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_SequenceOfMLineVertex__SWIG_0(), true) {
    }

    /// <summary>
    /// The allocator is passed as its Standard_Transient handle; null becomes a zero pointer.
    /// </summary>
    public DxfEnt_SequenceOfMLineVertex(NCollection.NCollection_BaseAllocator theAllocator) : this(OCCwrapCSharpPINVOKE.new_DxfEnt_SequenceOfMLineVertex__SWIG_1(Standard.Standard_Transient.getCPtr(theAllocator)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Copies theOther on the native side into a new sequence owned here; native errors are
    /// rethrown before construction completes.
    /// </summary>
    public DxfEnt_SequenceOfMLineVertex(DxfEnt_SequenceOfMLineVertex theOther) : this(OCCwrapCSharpPINVOKE.new_DxfEnt_SequenceOfMLineVertex__SWIG_2(DxfEnt_SequenceOfMLineVertex.getCPtr(theOther)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public int Size() {
      return OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertex_Size(swigCPtr);
    }

    public int Length() {
      return OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertex_Length(swigCPtr);
    }

    public int Lower() {
      return OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertex_Lower(swigCPtr);
    }

    public int Upper() {
      return OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertex_Upper(swigCPtr);
    }

    public bool IsEmpty() {
      return OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertex_IsEmpty(swigCPtr);
    }

    public void Reverse() {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertex_Reverse(swigCPtr);
    }

    /// <summary>
    /// Indices are forwarded without any managed-side range check.
    /// </summary>
    public void Exchange(int I, int J) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertex_Exchange(swigCPtr, I, J);
    }

    /// <summary>
    /// Static: operates on the given node and allocator handles only, not on a sequence instance.
    /// </summary>
    public static void delNode(SWIGTYPE_p_NCollection_SeqNode theNode, NCollection.NCollection_BaseAllocator theAl) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertex_delNode(SWIGTYPE_p_NCollection_SeqNode.getCPtr(theNode), Standard.Standard_Transient.getCPtr(theAl));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Clear(NCollection.NCollection_BaseAllocator theAllocator) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertex_Clear__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theAllocator));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Clear() {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertex_Clear__SWIG_1(swigCPtr);
    }

    /// <summary>
    /// Wraps the native result with ownership false, so the returned object's Dispose never deletes
    /// anything; this wrapper's own ownership is unchanged.
    /// </summary>
    public DxfEnt_SequenceOfMLineVertex Assign(DxfEnt_SequenceOfMLineVertex theOther) {
      DxfEnt_SequenceOfMLineVertex ret = new DxfEnt_SequenceOfMLineVertex(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertex_Assign(swigCPtr, DxfEnt_SequenceOfMLineVertex.getCPtr(theOther)), false);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Remove(int theIndex) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertex_Remove__SWIG_0(swigCPtr, theIndex);
    }

    /// <summary>
    /// Both bounds go to native code as given, with no validation on this side.
    /// </summary>
    public void Remove(int theFromIndex, int theToIndex) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertex_Remove__SWIG_1(swigCPtr, theFromIndex, theToIndex);
    }

    /// <summary>
    /// A null item is passed as a zero handle; a native error is rethrown after the call.
    /// </summary>
    public void Append(DxfEnt_MLineVertex theItem) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertex_Append__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theItem));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Append(DxfEnt_SequenceOfMLineVertex theSeq) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertex_Append__SWIG_1(swigCPtr, DxfEnt_SequenceOfMLineVertex.getCPtr(theSeq));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Prepend(DxfEnt_MLineVertex theItem) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertex_Prepend__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theItem));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Prepend(DxfEnt_SequenceOfMLineVertex theSeq) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertex_Prepend__SWIG_1(swigCPtr, DxfEnt_SequenceOfMLineVertex.getCPtr(theSeq));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertBefore(int theIndex, DxfEnt_MLineVertex theItem) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertex_InsertBefore__SWIG_0(swigCPtr, theIndex, Standard.Standard_Transient.getCPtr(theItem));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertBefore(int theIndex, DxfEnt_SequenceOfMLineVertex theSeq) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertex_InsertBefore__SWIG_1(swigCPtr, theIndex, DxfEnt_SequenceOfMLineVertex.getCPtr(theSeq));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertAfter(int theIndex, DxfEnt_SequenceOfMLineVertex theSeq) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertex_InsertAfter__SWIG_0(swigCPtr, theIndex, DxfEnt_SequenceOfMLineVertex.getCPtr(theSeq));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertAfter(int theIndex, DxfEnt_MLineVertex theItem) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertex_InsertAfter__SWIG_1(swigCPtr, theIndex, Standard.Standard_Transient.getCPtr(theItem));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Passes theIndex and theSeq's handle with this sequence to the native Split, then rethrows
    /// any recorded error.
    /// </summary>
    public void Split(int theIndex, DxfEnt_SequenceOfMLineVertex theSeq) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertex_Split(swigCPtr, theIndex, DxfEnt_SequenceOfMLineVertex.getCPtr(theSeq));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each call creates a fresh wrapper that owns the returned pointer, so its disposal deletes
    /// that native object; repeated calls produce separate wrappers.
    /// </summary>
    public DxfEnt_MLineVertex First() {
      return new DxfEnt_MLineVertex(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertex_First(swigCPtr), true);
    }

    public DxfEnt_MLineVertex ChangeFirst() {
      return new DxfEnt_MLineVertex(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertex_ChangeFirst(swigCPtr), true);
    }

    public DxfEnt_MLineVertex Last() {
      return new DxfEnt_MLineVertex(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertex_Last(swigCPtr), true);
    }

    public DxfEnt_MLineVertex ChangeLast() {
      return new DxfEnt_MLineVertex(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertex_ChangeLast(swigCPtr), true);
    }

    /// <summary>
    /// theIndex is not checked here; the returned pointer gets an owning wrapper as in First.
    /// </summary>
    public DxfEnt_MLineVertex Value(int theIndex) {
      return new DxfEnt_MLineVertex(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertex_Value(swigCPtr, theIndex), true);
    }

    public DxfEnt_MLineVertex ChangeValue(int theIndex) {
      return new DxfEnt_MLineVertex(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertex_ChangeValue(swigCPtr, theIndex), true);
    }

    /// <summary>
    /// Replaces the item at theIndex via the item's handle, then rethrows any native error the call
    /// recorded.
    /// </summary>
    public void SetValue(int theIndex, DxfEnt_MLineVertex theItem) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineVertex_SetValue(swigCPtr, theIndex, Standard.Standard_Transient.getCPtr(theItem));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
