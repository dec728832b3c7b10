/*
 * Wraps a native sequence of DxfSection_XData items so that C# code can build, edit and query it
 * through OCCwrapCSharpPINVOKE calls. Each instance keeps a handle to its native object and passes
 * it to every call. Calls that can fail natively are followed by a check of SWIGPendingException,
 * which rethrows any stored error in C#. Ownership decides whether Dispose or the finalizer
 * deletes the native object. Wrappers made by the public constructors own their object; the one
 * returned by Assign does not.
 */
namespace SWIG {
using System;
using System.Runtime.InteropServices;

public class DxfSection_SequenceOfXData : NCollection.NCollection_BaseSequence {
  /// <summary>
  /// Pointer to the native object as this derived type. The base class gets the upcast pointer
  /// instead, so each level works with the address it expects.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The same native pointer is upcast for the base constructor and stored unchanged here.
  /// cMemoryOwn tells the base whether disposing this wrapper deletes the native object.
  /// </summary>
  internal DxfSection_SequenceOfXData(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfXData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so the native side receives a null pointer rather than
  /// C# throwing a NullReferenceException.
  /// </summary>
  new internal static HandleRef getCPtr(DxfSection_SequenceOfXData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DxfSection_SequenceOfXData() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps two threads, or a call and the finalizer, from deleting the native object
  /// twice.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so a second Dispose or a later
          // finalizer skips the delete.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfSection_SequenceOfXData(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object. Later calls then pass
        // a null pointer instead of a dangling one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is no longer needed after cleanup, so it is suppressed. base.Dispose still
      // runs to release the base wrapper's state.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfSection_SequenceOfXData() : this(OCCwrapCSharpPINVOKE.new_DxfSection_SequenceOfXData__SWIG_0(), true) {
  }

  /// <summary>
  /// The allocator is passed by its Standard_Transient handle. A native error raised during
  /// construction is stored and then thrown from the check below.
  /// </summary>
  public DxfSection_SequenceOfXData(NCollection.NCollection_BaseAllocator theAllocator) : this(OCCwrapCSharpPINVOKE.new_DxfSection_SequenceOfXData__SWIG_1(Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a separate native sequence from theOther's contents. The new wrapper owns it, so
  /// disposing theOther does not affect it.
  /// </summary>
  public DxfSection_SequenceOfXData(DxfSection_SequenceOfXData theOther) : this(OCCwrapCSharpPINVOKE.new_DxfSection_SequenceOfXData__SWIG_2(DxfSection_SequenceOfXData.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    return OCCwrapCSharpPINVOKE.DxfSection_SequenceOfXData_Size(swigCPtr);
  }

  public int Length() {
    return OCCwrapCSharpPINVOKE.DxfSection_SequenceOfXData_Length(swigCPtr);
  }

  public int Lower() {
    return OCCwrapCSharpPINVOKE.DxfSection_SequenceOfXData_Lower(swigCPtr);
  }

  public int Upper() {
    return OCCwrapCSharpPINVOKE.DxfSection_SequenceOfXData_Upper(swigCPtr);
  }

  public bool IsEmpty() {
    return OCCwrapCSharpPINVOKE.DxfSection_SequenceOfXData_IsEmpty(swigCPtr);
  }

  public void Reverse() {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfXData_Reverse(swigCPtr);
  }

  public void Exchange(int I, int J) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfXData_Exchange(swigCPtr, I, J);
  }

  /// <summary>
  /// A static call with no instance handle. It releases the given node through the given allocator.
  /// </summary>
  public static void delNode(SWIGTYPE_p_NCollection_SeqNode theNode, NCollection.NCollection_BaseAllocator theAl) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfXData_delNode(SWIGTYPE_p_NCollection_SeqNode.getCPtr(theNode), Standard.Standard_Transient.getCPtr(theAl));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear(NCollection.NCollection_BaseAllocator theAllocator) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfXData_Clear__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfXData_Clear__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The returned wrapper is created with ownership false. Disposing it never deletes the native
  /// object it points to, and it is only valid while that object lives.
  /// </summary>
  public DxfSection_SequenceOfXData Assign(DxfSection_SequenceOfXData theOther) {
    DxfSection_SequenceOfXData ret = new DxfSection_SequenceOfXData(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfXData_Assign(swigCPtr, DxfSection_SequenceOfXData.getCPtr(theOther)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the insert and append calls, neither Remove overload checks for a pending native
  /// exception afterwards.
  /// </summary>
  public void Remove(int theIndex) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfXData_Remove__SWIG_0(swigCPtr, theIndex);
  }

  public void Remove(int theFromIndex, int theToIndex) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfXData_Remove__SWIG_1(swigCPtr, theFromIndex, theToIndex);
  }

  /// <summary>
  /// The item is passed as its Standard_Transient pointer, the same way as in every other call that
  /// takes a DxfSection_XData.
  /// </summary>
  public void Append(DxfSection_XData theItem) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfXData_Append__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(DxfSection_SequenceOfXData theSeq) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfXData_Append__SWIG_1(swigCPtr, DxfSection_SequenceOfXData.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(DxfSection_XData theItem) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfXData_Prepend__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(DxfSection_SequenceOfXData theSeq) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfXData_Prepend__SWIG_1(swigCPtr, DxfSection_SequenceOfXData.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, DxfSection_XData theItem) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfXData_InsertBefore__SWIG_0(swigCPtr, theIndex, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, DxfSection_SequenceOfXData theSeq) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfXData_InsertBefore__SWIG_1(swigCPtr, theIndex, DxfSection_SequenceOfXData.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, DxfSection_SequenceOfXData theSeq) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfXData_InsertAfter__SWIG_0(swigCPtr, theIndex, DxfSection_SequenceOfXData.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, DxfSection_XData theItem) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfXData_InsertAfter__SWIG_1(swigCPtr, theIndex, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes theIndex and a second sequence that receives part of this one. That sequence must be a
  /// live wrapper; a null one reaches the native side as a null pointer.
  /// </summary>
  public void Split(int theIndex, DxfSection_SequenceOfXData theSeq) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfXData_Split(swigCPtr, theIndex, DxfSection_SequenceOfXData.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Every accessor from here down wraps the returned pointer with ownership true. That wrapper
  /// deletes the native object it holds when it is disposed or finalized, separately from this
  /// sequence.
  /// </summary>
  public DxfSection_XData First() {
    return new DxfSection_XData(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfXData_First(swigCPtr), true);
  }

  public DxfSection_XData ChangeFirst() {
    return new DxfSection_XData(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfXData_ChangeFirst(swigCPtr), true);
  }

  public DxfSection_XData Last() {
    return new DxfSection_XData(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfXData_Last(swigCPtr), true);
  }

  public DxfSection_XData ChangeLast() {
    return new DxfSection_XData(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfXData_ChangeLast(swigCPtr), true);
  }

  public DxfSection_XData Value(int theIndex) {
    return new DxfSection_XData(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfXData_Value(swigCPtr, theIndex), true);
  }

  public DxfSection_XData ChangeValue(int theIndex) {
    return new DxfSection_XData(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfXData_ChangeValue(swigCPtr, theIndex), true);
  }

  /// <summary>
  /// Replaces the element at theIndex. Native errors, such as a bad index, are stored and rethrown
  /// by the check that follows.
  /// </summary>
  public void SetValue(int theIndex, DxfSection_XData theItem) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfXData_SetValue(swigCPtr, theIndex, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
