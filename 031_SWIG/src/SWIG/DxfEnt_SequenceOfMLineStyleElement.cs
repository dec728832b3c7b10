/*
 * Wraps a native sequence of DxfEnt_MLineStyleElement items for .NET. Each public method passes
 * the stored native handle, plus handles for any arguments, to a matching OCCwrapCSharpPINVOKE
 * function. Methods that take object arguments then rethrow any exception the native side
 * recorded. One native pointer is held twice: the upcast form goes to NCollection_BaseSequence and
 * the raw form is kept in swigCPtr. An inherited ownership flag decides whether Dispose or the
 * finalizer deletes the native sequence. Element getters return new owning wrappers, while Assign
 * returns a non-owning one.
 */
using System;
using System.Runtime.InteropServices;

namespace SWIG {

  public class DxfEnt_SequenceOfMLineStyleElement : NCollection.NCollection_BaseSequence {
    /// <summary>
    /// Raw native pointer for every call below; Dispose resets it to a zero handle, and later calls
    /// then pass that zero pointer to native code.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// The base class gets the pointer converted by SWIGUpcast, while this class keeps the
    /// original; cMemoryOwn true means this wrapper must delete the native sequence when disposed.
    /// </summary>
    internal DxfEnt_SequenceOfMLineStyleElement(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineStyleElement_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper maps to a zero handle instead of throwing, so native calls can receive a null
    /// argument.
    /// </summary>
    internal static HandleRef getCPtr(DxfEnt_SequenceOfMLineStyleElement obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs Dispose when user code never called it, so an owned native sequence is still deleted.
    /// </summary>
    ~DxfEnt_SequenceOfMLineStyleElement() {
      Dispose();
    }

    /// <summary>
    /// Safe to call repeatedly. The lock serialises callers, and the ownership flag is cleared
    /// before the delete call so a second pass cannot delete twice. The zeroed handle also makes
    /// later passes skip the whole block. A non-owning wrapper only drops its handle.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_DxfEnt_SequenceOfMLineStyleElement(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // The object is already released at this point, so finalization is suppressed before
        // control passes to the base class's Dispose.
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Wraps a newly built default native sequence, with ownership true.
    /// </summary>
    public DxfEnt_SequenceOfMLineStyleElement() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_SequenceOfMLineStyleElement__SWIG_0(), true) {
    }

    /// <summary>
    /// A null allocator reaches native code as a zero handle via Standard_Transient.getCPtr.
    /// </summary>
    public DxfEnt_SequenceOfMLineStyleElement(NCollection.NCollection_BaseAllocator theAllocator) : this(OCCwrapCSharpPINVOKE.new_DxfEnt_SequenceOfMLineStyleElement__SWIG_1(Standard.Standard_Transient.getCPtr(theAllocator)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds a new native sequence from theOther, owned by this wrapper; the pending-exception
    /// check surfaces native errors before the object is used.
    /// </summary>
    public DxfEnt_SequenceOfMLineStyleElement(DxfEnt_SequenceOfMLineStyleElement theOther) : this(OCCwrapCSharpPINVOKE.new_DxfEnt_SequenceOfMLineStyleElement__SWIG_2(DxfEnt_SequenceOfMLineStyleElement.getCPtr(theOther)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public int Size() {
      return OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineStyleElement_Size(swigCPtr);
    }

    public int Length() {
      return OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineStyleElement_Length(swigCPtr);
    }

    public int Lower() {
      return OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineStyleElement_Lower(swigCPtr);
    }

    public int Upper() {
      return OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineStyleElement_Upper(swigCPtr);
    }

    public bool IsEmpty() {
      return OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineStyleElement_IsEmpty(swigCPtr);
    }

    public void Reverse() {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineStyleElement_Reverse(swigCPtr);
    }

    public void Exchange(int I, int J) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineStyleElement_Exchange(swigCPtr, I, J);
    }

    /// <summary>
    /// Static helper that works on a node handle and an allocator handle without needing a sequence
    /// instance.
    /// </summary>
    public static void delNode(SWIGTYPE_p_NCollection_SeqNode theNode, NCollection.NCollection_BaseAllocator theAl) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineStyleElement_delNode(SWIGTYPE_p_NCollection_SeqNode.getCPtr(theNode), Standard.Standard_Transient.getCPtr(theAl));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Clear(NCollection.NCollection_BaseAllocator theAllocator) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineStyleElement_Clear__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theAllocator));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Clear() {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineStyleElement_Clear__SWIG_1(swigCPtr);
    }

    /// <summary>
    /// The returned wrapper has ownership false, so disposing it never deletes the native object it
    /// points to; this wrapper keeps ownership of its own sequence.
    /// </summary>
    public DxfEnt_SequenceOfMLineStyleElement Assign(DxfEnt_SequenceOfMLineStyleElement theOther) {
      DxfEnt_SequenceOfMLineStyleElement ret = new DxfEnt_SequenceOfMLineStyleElement(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineStyleElement_Assign(swigCPtr, DxfEnt_SequenceOfMLineStyleElement.getCPtr(theOther)), false);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Remove(int theIndex) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineStyleElement_Remove__SWIG_0(swigCPtr, theIndex);
    }

    /// <summary>
    /// Both bounds are passed unchanged to native code, and this method adds no validation or
    /// pending-exception check.
    /// </summary>
    public void Remove(int theFromIndex, int theToIndex) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineStyleElement_Remove__SWIG_1(swigCPtr, theFromIndex, theToIndex);
    }

    /// <summary>
    /// The item travels as its Standard_Transient handle, so a null item becomes a zero pointer.
    /// </summary>
    public void Append(DxfEnt_MLineStyleElement theItem) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineStyleElement_Append__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theItem));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Append(DxfEnt_SequenceOfMLineStyleElement theSeq) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineStyleElement_Append__SWIG_1(swigCPtr, DxfEnt_SequenceOfMLineStyleElement.getCPtr(theSeq));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Prepend(DxfEnt_MLineStyleElement theItem) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineStyleElement_Prepend__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theItem));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Prepend(DxfEnt_SequenceOfMLineStyleElement theSeq) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineStyleElement_Prepend__SWIG_1(swigCPtr, DxfEnt_SequenceOfMLineStyleElement.getCPtr(theSeq));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertBefore(int theIndex, DxfEnt_MLineStyleElement theItem) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineStyleElement_InsertBefore__SWIG_0(swigCPtr, theIndex, Standard.Standard_Transient.getCPtr(theItem));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertBefore(int theIndex, DxfEnt_SequenceOfMLineStyleElement theSeq) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineStyleElement_InsertBefore__SWIG_1(swigCPtr, theIndex, DxfEnt_SequenceOfMLineStyleElement.getCPtr(theSeq));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertAfter(int theIndex, DxfEnt_SequenceOfMLineStyleElement theSeq) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineStyleElement_InsertAfter__SWIG_0(swigCPtr, theIndex, DxfEnt_SequenceOfMLineStyleElement.getCPtr(theSeq));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertAfter(int theIndex, DxfEnt_MLineStyleElement theItem) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineStyleElement_InsertAfter__SWIG_1(swigCPtr, theIndex, Standard.Standard_Transient.getCPtr(theItem));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Sends this sequence, theIndex and theSeq's handle to the native Split call, then rethrows
    /// any recorded native error.
    /// </summary>
    public void Split(int theIndex, DxfEnt_SequenceOfMLineStyleElement theSeq) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineStyleElement_Split(swigCPtr, theIndex, DxfEnt_SequenceOfMLineStyleElement.getCPtr(theSeq));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each call wraps the returned pointer in a new owning wrapper, so disposing or finalizing
    /// that wrapper deletes the native object returned. Two calls yield two independent wrappers.
    /// </summary>
    public DxfEnt_MLineStyleElement First() {
      return new DxfEnt_MLineStyleElement(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineStyleElement_First(swigCPtr), true);
    }

    public DxfEnt_MLineStyleElement ChangeFirst() {
      return new DxfEnt_MLineStyleElement(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineStyleElement_ChangeFirst(swigCPtr), true);
    }

    public DxfEnt_MLineStyleElement Last() {
      return new DxfEnt_MLineStyleElement(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineStyleElement_Last(swigCPtr), true);
    }

    public DxfEnt_MLineStyleElement ChangeLast() {
      return new DxfEnt_MLineStyleElement(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineStyleElement_ChangeLast(swigCPtr), true);
    }

    /// <summary>
    /// theIndex reaches native code unchecked; the result is wrapped with ownership just as in
    /// First.
    /// </summary>
    public DxfEnt_MLineStyleElement Value(int theIndex) {
      return new DxfEnt_MLineStyleElement(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineStyleElement_Value(swigCPtr, theIndex), true);
    }

    public DxfEnt_MLineStyleElement ChangeValue(int theIndex) {
      return new DxfEnt_MLineStyleElement(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineStyleElement_ChangeValue(swigCPtr, theIndex), true);
    }

    /// <summary>
    /// The item is passed by handle, and any native error, such as one raised for a bad index, is
    /// rethrown after the call.
    /// </summary>
    public void SetValue(int theIndex, DxfEnt_MLineStyleElement theItem) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfMLineStyleElement_SetValue(swigCPtr, theIndex, Standard.Standard_Transient.getCPtr(theItem));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
