/*
 * Wraps a native sequence of DxfEnt_LWPolylineVertex items for .NET code: each instance holds a
 * handle to the native object, and every method forwards that handle and its arguments to a
 * matching OCCwrapCSharpPINVOKE entry point. The public constructors create a native sequence and
 * make the wrapper its owner, while the internal constructor lets other wrappers, such as Assign,
 * adopt a pointer without owning it. Methods that take wrapped objects check SWIGPendingException
 * afterwards, so an error the native call recorded is rethrown here as a .NET exception. Dispose,
 * or the finalizer, releases an owned native object once and leaves the handle zeroed.
 */
using System;
using System.Runtime.InteropServices;

namespace SWIG {
public class DxfEnt_SequenceOfLWPolylineVertex : NCollection.NCollection_BaseSequence {
  /// <summary>
  /// Native pointer of this sequence as the derived type; it becomes a zero handle after Dispose,
  /// and the wrapper methods pass it on without checking it first.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by the upcast call, so base-level members reach
  /// the same native object through its base view, while swigCPtr keeps the unconverted pointer for
  /// the calls made here; cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  internal DxfEnt_SequenceOfLWPolylineVertex(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLWPolylineVertex_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used when this object is passed to native code; a null argument yields a zero handle instead
  /// of a NullReferenceException, so the native side receives a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(DxfEnt_SequenceOfLWPolylineVertex obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~DxfEnt_SequenceOfLWPolylineVertex() {
    Dispose();
  }

  public override void Dispose() {
    // The lock keeps a finalizer and an explicit call from both deleting the native object; a
    // second call finds the handle already zero, skips the delete and still reaches base.Dispose.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so the base Dispose called below sees
          // swigCMemOwn as false.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfEnt_SequenceOfLWPolylineVertex(swigCPtr);
        }
        // Zeroed whether or not this wrapper owned the object, so a non-owning wrapper also stops
        // referring to it.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates an empty native sequence and makes this wrapper its owner.
  /// </summary>
  public DxfEnt_SequenceOfLWPolylineVertex() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_SequenceOfLWPolylineVertex__SWIG_0(), true) {
  }

  public DxfEnt_SequenceOfLWPolylineVertex(NCollection.NCollection_BaseAllocator theAllocator) : this(OCCwrapCSharpPINVOKE.new_DxfEnt_SequenceOfLWPolylineVertex__SWIG_1(Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    // Rethrows any error the native constructor recorded while taking the allocator.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a separate native sequence from theOther, owned by this wrapper; a null theOther
  /// reaches native code as a null pointer.
  /// </summary>
  public DxfEnt_SequenceOfLWPolylineVertex(DxfEnt_SequenceOfLWPolylineVertex theOther) : this(OCCwrapCSharpPINVOKE.new_DxfEnt_SequenceOfLWPolylineVertex__SWIG_2(DxfEnt_SequenceOfLWPolylineVertex.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLWPolylineVertex_Size(swigCPtr);
    return ret;
  }

  public int Length() {
    int ret = OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLWPolylineVertex_Length(swigCPtr);
    return ret;
  }

  public int Lower() {
    int ret = OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLWPolylineVertex_Lower(swigCPtr);
    return ret;
  }

  public int Upper() {
    int ret = OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLWPolylineVertex_Upper(swigCPtr);
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLWPolylineVertex_IsEmpty(swigCPtr);
    return ret;
  }

  public void Reverse() {
    OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLWPolylineVertex_Reverse(swigCPtr);
  }

  public void Exchange(int I, int J) {
    OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLWPolylineVertex_Exchange(swigCPtr, I, J);
  }

  /// <summary>
  /// Static, so it needs no sequence instance; it forwards the node and allocator pointers, with a
  /// null allocator passed as a null pointer.
  /// </summary>
  public static void delNode(SWIGTYPE_p_NCollection_SeqNode theNode, NCollection.NCollection_BaseAllocator theAl) {
    OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLWPolylineVertex_delNode(SWIGTYPE_p_NCollection_SeqNode.getCPtr(theNode), Standard.Standard_Transient.getCPtr(theAl));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the parameterless Clear below, this overload is followed by a pending-exception check.
  /// </summary>
  public void Clear(NCollection.NCollection_BaseAllocator theAllocator) {
    OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLWPolylineVertex_Clear__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLWPolylineVertex_Clear__SWIG_1(swigCPtr);
  }

  public DxfEnt_SequenceOfLWPolylineVertex Assign(DxfEnt_SequenceOfLWPolylineVertex theOther) {
    // The result is wrapped with cMemoryOwn false, so disposing ret only zeroes its handle and
    // never deletes the native sequence it points to.
    DxfEnt_SequenceOfLWPolylineVertex ret = new DxfEnt_SequenceOfLWPolylineVertex(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLWPolylineVertex_Assign(swigCPtr, DxfEnt_SequenceOfLWPolylineVertex.getCPtr(theOther)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Remove(int theIndex) {
    OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLWPolylineVertex_Remove__SWIG_0(swigCPtr, theIndex);
  }

  /// <summary>
  /// Both bounds are forwarded unchanged; their order and range are left to the native call.
  /// </summary>
  public void Remove(int theFromIndex, int theToIndex) {
    OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLWPolylineVertex_Remove__SWIG_1(swigCPtr, theFromIndex, theToIndex);
  }

  public void Append(DxfEnt_LWPolylineVertex theItem) {
    // The item goes through Standard_Transient.getCPtr, so a null item becomes a null pointer
    // before the native append.
    OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLWPolylineVertex_Append__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(DxfEnt_SequenceOfLWPolylineVertex theSeq) {
    // Appends the items of theSeq to this one; both sequences are passed by pointer, so the native
    // call may change either.
    OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLWPolylineVertex_Append__SWIG_1(swigCPtr, DxfEnt_SequenceOfLWPolylineVertex.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(DxfEnt_LWPolylineVertex theItem) {
    OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLWPolylineVertex_Prepend__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(DxfEnt_SequenceOfLWPolylineVertex theSeq) {
    OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLWPolylineVertex_Prepend__SWIG_1(swigCPtr, DxfEnt_SequenceOfLWPolylineVertex.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, DxfEnt_LWPolylineVertex theItem) {
    // theIndex is passed unchecked, as in every index-taking method here.
    OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLWPolylineVertex_InsertBefore__SWIG_0(swigCPtr, theIndex, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, DxfEnt_SequenceOfLWPolylineVertex theSeq) {
    OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLWPolylineVertex_InsertBefore__SWIG_1(swigCPtr, theIndex, DxfEnt_SequenceOfLWPolylineVertex.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, DxfEnt_SequenceOfLWPolylineVertex theSeq) {
    OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLWPolylineVertex_InsertAfter__SWIG_0(swigCPtr, theIndex, DxfEnt_SequenceOfLWPolylineVertex.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, DxfEnt_LWPolylineVertex theItem) {
    OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLWPolylineVertex_InsertAfter__SWIG_1(swigCPtr, theIndex, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both this sequence and theSeq are passed by pointer, so the native split can change either of
  /// them.
  /// </summary>
  public void Split(int theIndex, DxfEnt_SequenceOfLWPolylineVertex theSeq) {
    OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLWPolylineVertex_Split(swigCPtr, theIndex, DxfEnt_SequenceOfLWPolylineVertex.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DxfEnt_LWPolylineVertex First() {
    // Each accessor wraps the pointer the native call returns in a new wrapper constructed with
    // cMemoryOwn true.
    DxfEnt_LWPolylineVertex ret = new DxfEnt_LWPolylineVertex(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLWPolylineVertex_First(swigCPtr), true);
    return ret;
  }

  public DxfEnt_LWPolylineVertex ChangeFirst() {
    DxfEnt_LWPolylineVertex ret = new DxfEnt_LWPolylineVertex(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLWPolylineVertex_ChangeFirst(swigCPtr), true);
    return ret;
  }

  public DxfEnt_LWPolylineVertex Last() {
    DxfEnt_LWPolylineVertex ret = new DxfEnt_LWPolylineVertex(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLWPolylineVertex_Last(swigCPtr), true);
    return ret;
  }

  public DxfEnt_LWPolylineVertex ChangeLast() {
    DxfEnt_LWPolylineVertex ret = new DxfEnt_LWPolylineVertex(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLWPolylineVertex_ChangeLast(swigCPtr), true);
    return ret;
  }

  public DxfEnt_LWPolylineVertex Value(int theIndex) {
    // theIndex goes to native code unchecked; Lower() and Upper() report the index range.
    DxfEnt_LWPolylineVertex ret = new DxfEnt_LWPolylineVertex(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLWPolylineVertex_Value(swigCPtr, theIndex), true);
    return ret;
  }

  public DxfEnt_LWPolylineVertex ChangeValue(int theIndex) {
    DxfEnt_LWPolylineVertex ret = new DxfEnt_LWPolylineVertex(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLWPolylineVertex_ChangeValue(swigCPtr, theIndex), true);
    return ret;
  }

  public void SetValue(int theIndex, DxfEnt_LWPolylineVertex theItem) {
    // Replaces the item at theIndex with theItem, passed by its Standard_Transient handle, and
    // rethrows any native error through the pending check.
    OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfLWPolylineVertex_SetValue(swigCPtr, theIndex, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
