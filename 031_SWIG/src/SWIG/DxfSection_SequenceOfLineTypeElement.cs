/*
 * Wraps a native sequence of DxfSection_LineTypeElement items so managed code can build, edit and
 * read it through OCCwrapCSharpPINVOKE calls. Every member forwards the stored native handle and
 * its own arguments to one matching native function. Members that pass a wrapper object also
 * rethrow any exception the native side left pending. The inherited swigCMemOwn flag records
 * whether this wrapper owns the native sequence, and Dispose or the finalizer use it to decide
 * whether to delete it. Reads of elements come back as new wrapper objects built around the
 * pointers the native calls return.
 */
namespace SWIG {
using System;
using System.Runtime.InteropServices;

public class DxfSection_SequenceOfLineTypeElement : NCollection.NCollection_BaseSequence {
  /// <summary>
  /// Native pointer for this exact type, stored apart from the upcast pointer the base class holds.
  /// Wrapping it in a HandleRef keeps this object from being collected while a P/Invoke call is
  /// using it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn tells whether this wrapper must delete the native sequence. The base class receives
  /// the pointer after the upcast call converts it, while swigCPtr keeps the unconverted value.
  /// </summary>
  internal DxfSection_SequenceOfLineTypeElement(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfLineTypeElement_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps null to a zero handle, so a null sequence argument reaches native code as a null pointer
  /// instead of failing in managed code.
  /// </summary>
  internal static HandleRef getCPtr(DxfSection_SequenceOfLineTypeElement obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Covers wrappers that are never disposed explicitly; the cleanup itself is done in Dispose.
  /// </summary>
  ~DxfSection_SequenceOfLineTypeElement() {
    Dispose();
  }

  /// <summary>
  /// Runs under a lock on this instance so that an explicit Dispose and the finalizer cannot both
  /// delete the native sequence.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the delete call, so a repeated Dispose never deletes the same
        // native object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfSection_SequenceOfLineTypeElement(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the memory, so later calls skip
        // this block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // At this point the native memory has been freed or was never owned, so the finalizer has
      // nothing left to run.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates an empty native sequence that this wrapper owns.
  /// </summary>
  public DxfSection_SequenceOfLineTypeElement() : this(OCCwrapCSharpPINVOKE.new_DxfSection_SequenceOfLineTypeElement__SWIG_0(), true) {
  }

  /// <summary>
  /// The body runs only after this(...) has built the wrapper, so a pending native exception is
  /// thrown from a wrapper that already holds the returned pointer.
  /// </summary>
  public DxfSection_SequenceOfLineTypeElement(NCollection.NCollection_BaseAllocator theAllocator) : this(OCCwrapCSharpPINVOKE.new_DxfSection_SequenceOfLineTypeElement__SWIG_1(Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new native sequence is built from theOther and owned by this wrapper. A null theOther
  /// arrives as a null pointer through getCPtr.
  /// </summary>
  public DxfSection_SequenceOfLineTypeElement(DxfSection_SequenceOfLineTypeElement theOther) : this(OCCwrapCSharpPINVOKE.new_DxfSection_SequenceOfLineTypeElement__SWIG_2(DxfSection_SequenceOfLineTypeElement.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    return OCCwrapCSharpPINVOKE.DxfSection_SequenceOfLineTypeElement_Size(swigCPtr);
  }

  public int Length() {
    return OCCwrapCSharpPINVOKE.DxfSection_SequenceOfLineTypeElement_Length(swigCPtr);
  }

  /// <summary>
  /// Lower and Upper bound the indices that Value, SetValue, Exchange, Remove, Split and the Insert
  /// methods accept. No managed code in this class checks an index before it reaches native code.
  /// </summary>
  public int Lower() {
    return OCCwrapCSharpPINVOKE.DxfSection_SequenceOfLineTypeElement_Lower(swigCPtr);
  }

  public int Upper() {
    return OCCwrapCSharpPINVOKE.DxfSection_SequenceOfLineTypeElement_Upper(swigCPtr);
  }

  public bool IsEmpty() {
    return OCCwrapCSharpPINVOKE.DxfSection_SequenceOfLineTypeElement_IsEmpty(swigCPtr);
  }

  public void Reverse() {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfLineTypeElement_Reverse(swigCPtr);
  }

  public void Exchange(int I, int J) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfLineTypeElement_Exchange(swigCPtr, I, J);
  }

  /// <summary>
  /// A static call on a raw node pointer and an allocator, so no sequence instance or swigCPtr
  /// takes part in it.
  /// </summary>
  public static void delNode(SWIGTYPE_p_NCollection_SeqNode theNode, NCollection.NCollection_BaseAllocator theAl) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfLineTypeElement_delNode(SWIGTYPE_p_NCollection_SeqNode.getCPtr(theNode), Standard.Standard_Transient.getCPtr(theAl));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only this overload checks for a pending native exception; the parameterless Clear below does
  /// not.
  /// </summary>
  public void Clear(NCollection.NCollection_BaseAllocator theAllocator) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfLineTypeElement_Clear__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfLineTypeElement_Clear__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The returned wrapper is created with cMemoryOwn false, so disposing it never deletes the
  /// native sequence it points to.
  /// </summary>
  public DxfSection_SequenceOfLineTypeElement Assign(DxfSection_SequenceOfLineTypeElement theOther) {
    DxfSection_SequenceOfLineTypeElement ret = new DxfSection_SequenceOfLineTypeElement(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfLineTypeElement_Assign(swigCPtr, DxfSection_SequenceOfLineTypeElement.getCPtr(theOther)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only integers cross to native code here, and no pending-exception check follows, as with
  /// Remove, Exchange and Reverse.
  /// </summary>
  public void Remove(int theIndex) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfLineTypeElement_Remove__SWIG_0(swigCPtr, theIndex);
  }

  public void Remove(int theFromIndex, int theToIndex) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfLineTypeElement_Remove__SWIG_1(swigCPtr, theFromIndex, theToIndex);
  }

  /// <summary>
  /// The item is passed by its Standard_Transient handle, as in Prepend, SetValue and the
  /// single-item Insert overloads.
  /// </summary>
  public void Append(DxfSection_LineTypeElement theItem) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfLineTypeElement_Append__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The sequence overloads of Append, Prepend and the Insert methods pass theSeq through this
  /// class's getCPtr, so a null theSeq arrives as a null pointer.
  /// </summary>
  public void Append(DxfSection_SequenceOfLineTypeElement theSeq) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfLineTypeElement_Append__SWIG_1(swigCPtr, DxfSection_SequenceOfLineTypeElement.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(DxfSection_LineTypeElement theItem) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfLineTypeElement_Prepend__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(DxfSection_SequenceOfLineTypeElement theSeq) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfLineTypeElement_Prepend__SWIG_1(swigCPtr, DxfSection_SequenceOfLineTypeElement.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, DxfSection_LineTypeElement theItem) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfLineTypeElement_InsertBefore__SWIG_0(swigCPtr, theIndex, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, DxfSection_SequenceOfLineTypeElement theSeq) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfLineTypeElement_InsertBefore__SWIG_1(swigCPtr, theIndex, DxfSection_SequenceOfLineTypeElement.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, DxfSection_SequenceOfLineTypeElement theSeq) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfLineTypeElement_InsertAfter__SWIG_0(swigCPtr, theIndex, DxfSection_SequenceOfLineTypeElement.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, DxfSection_LineTypeElement theItem) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfLineTypeElement_InsertAfter__SWIG_1(swigCPtr, theIndex, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Split(int theIndex, DxfSection_SequenceOfLineTypeElement theSeq) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfLineTypeElement_Split(swigCPtr, theIndex, DxfSection_SequenceOfLineTypeElement.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each accessor builds a new wrapper with cMemoryOwn true around the pointer the native call
  /// returns, unlike Assign, which passes false.
  /// </summary>
  public DxfSection_LineTypeElement First() {
    return new DxfSection_LineTypeElement(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfLineTypeElement_First(swigCPtr), true);
  }

  public DxfSection_LineTypeElement ChangeFirst() {
    return new DxfSection_LineTypeElement(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfLineTypeElement_ChangeFirst(swigCPtr), true);
  }

  public DxfSection_LineTypeElement Last() {
    return new DxfSection_LineTypeElement(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfLineTypeElement_Last(swigCPtr), true);
  }

  public DxfSection_LineTypeElement ChangeLast() {
    return new DxfSection_LineTypeElement(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfLineTypeElement_ChangeLast(swigCPtr), true);
  }

  public DxfSection_LineTypeElement Value(int theIndex) {
    return new DxfSection_LineTypeElement(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfLineTypeElement_Value(swigCPtr, theIndex), true);
  }

  public DxfSection_LineTypeElement ChangeValue(int theIndex) {
    return new DxfSection_LineTypeElement(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfLineTypeElement_ChangeValue(swigCPtr, theIndex), true);
  }

  /// <summary>
  /// A pending native exception is thrown only after the native call has returned.
  /// </summary>
  public void SetValue(int theIndex, DxfSection_LineTypeElement theItem) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfLineTypeElement_SetValue(swigCPtr, theIndex, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
