/*
 * Wraps a native sequence of DxfSection_Variable items so that C# code can build, edit and read it
 * through OCCwrapCSharpPINVOKE calls. Each wrapper holds a HandleRef to the native object and a
 * swigCMemOwn flag, shared with the base class, that decides whether Dispose deletes that object.
 * Methods taking object arguments turn them into native pointers with getCPtr, then rethrow any
 * exception the native side left pending. Element accessors hand back new DxfSection_Variable
 * wrappers. Dispose, called directly or from the finalizer, releases the native sequence at most
 * once.
 */
namespace SWIG {
using System;
using System.Runtime.InteropServices;

public class DxfSection_SequenceOfVariable : NCollection.NCollection_BaseSequence {
  /// <summary>
  /// Pointer of this exact type, kept apart from the upcast pointer the base class holds; HandleRef
  /// keeps this wrapper reachable during each native call, so the finalizer cannot run mid-call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer after SWIGUpcast, along with cMemoryOwn, which decides
  /// whether Dispose deletes the native object.
  /// </summary>
  internal DxfSection_SequenceOfVariable(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfVariable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so a null argument reaches the native side as a null
  /// pointer instead of throwing here.
  /// </summary>
  internal static HandleRef getCPtr(DxfSection_SequenceOfVariable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DxfSection_SequenceOfVariable() {
    Dispose();
  }

  /// <summary>
  /// The lock and the zero check make repeated calls harmless: the first call clears swigCMemOwn
  /// before deleting and zeroes the handle, so a later call or the finalizer neither deletes twice
  /// nor reuses a freed pointer. An unowned wrapper, such as the one Assign returns, only drops its
  /// handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfSection_SequenceOfVariable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Passing true makes this wrapper the owner, so disposing it deletes the new native sequence.
  /// </summary>
  public DxfSection_SequenceOfVariable() : this(OCCwrapCSharpPINVOKE.new_DxfSection_SequenceOfVariable__SWIG_0(), true) {
  }

  /// <summary>
  /// The pending-exception check turns an error raised during native construction into a C#
  /// exception before the caller gets the object.
  /// </summary>
  public DxfSection_SequenceOfVariable(NCollection.NCollection_BaseAllocator theAllocator) : this(OCCwrapCSharpPINVOKE.new_DxfSection_SequenceOfVariable__SWIG_1(Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DxfSection_SequenceOfVariable(DxfSection_SequenceOfVariable theOther) : this(OCCwrapCSharpPINVOKE.new_DxfSection_SequenceOfVariable__SWIG_2(DxfSection_SequenceOfVariable.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    return OCCwrapCSharpPINVOKE.DxfSection_SequenceOfVariable_Size(swigCPtr);
  }

  public int Length() {
    return OCCwrapCSharpPINVOKE.DxfSection_SequenceOfVariable_Length(swigCPtr);
  }

  /// <summary>
  /// Index arguments elsewhere in this class go to the native side unchanged, so callers should
  /// take the valid range from Lower and Upper rather than assume one.
  /// </summary>
  public int Lower() {
    return OCCwrapCSharpPINVOKE.DxfSection_SequenceOfVariable_Lower(swigCPtr);
  }

  public int Upper() {
    return OCCwrapCSharpPINVOKE.DxfSection_SequenceOfVariable_Upper(swigCPtr);
  }

  public bool IsEmpty() {
    return OCCwrapCSharpPINVOKE.DxfSection_SequenceOfVariable_IsEmpty(swigCPtr);
  }

  public void Reverse() {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfVariable_Reverse(swigCPtr);
  }

  /// <summary>
  /// No pending-exception check follows this call, unlike the methods taking object arguments.
  /// </summary>
  public void Exchange(int I, int J) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfVariable_Exchange(swigCPtr, I, J);
  }

  /// <summary>
  /// Static: it works on the node and allocator it is given, not on this sequence's handle.
  /// </summary>
  public static void delNode(SWIGTYPE_p_NCollection_SeqNode theNode, NCollection.NCollection_BaseAllocator theAl) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfVariable_delNode(SWIGTYPE_p_NCollection_SeqNode.getCPtr(theNode), Standard.Standard_Transient.getCPtr(theAl));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear(NCollection.NCollection_BaseAllocator theAllocator) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfVariable_Clear__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfVariable_Clear__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The result is built with ownership false, so disposing or finalizing it never deletes the
  /// native object it points to.
  /// </summary>
  public DxfSection_SequenceOfVariable Assign(DxfSection_SequenceOfVariable theOther) {
    DxfSection_SequenceOfVariable ret = new DxfSection_SequenceOfVariable(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfVariable_Assign(swigCPtr, DxfSection_SequenceOfVariable.getCPtr(theOther)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Remove(int theIndex) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfVariable_Remove__SWIG_0(swigCPtr, theIndex);
  }

  public void Remove(int theFromIndex, int theToIndex) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfVariable_Remove__SWIG_1(swigCPtr, theFromIndex, theToIndex);
  }

  /// <summary>
  /// Items go through Standard.Standard_Transient.getCPtr, so a null item reaches the native side
  /// as a zero pointer.
  /// </summary>
  public void Append(DxfSection_Variable theItem) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfVariable_Append__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(DxfSection_SequenceOfVariable theSeq) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfVariable_Append__SWIG_1(swigCPtr, DxfSection_SequenceOfVariable.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(DxfSection_Variable theItem) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfVariable_Prepend__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(DxfSection_SequenceOfVariable theSeq) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfVariable_Prepend__SWIG_1(swigCPtr, DxfSection_SequenceOfVariable.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, DxfSection_Variable theItem) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfVariable_InsertBefore__SWIG_0(swigCPtr, theIndex, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, DxfSection_SequenceOfVariable theSeq) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfVariable_InsertBefore__SWIG_1(swigCPtr, theIndex, DxfSection_SequenceOfVariable.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, DxfSection_SequenceOfVariable theSeq) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfVariable_InsertAfter__SWIG_0(swigCPtr, theIndex, DxfSection_SequenceOfVariable.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, DxfSection_Variable theItem) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfVariable_InsertAfter__SWIG_1(swigCPtr, theIndex, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Split(int theIndex, DxfSection_SequenceOfVariable theSeq) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfVariable_Split(swigCPtr, theIndex, DxfSection_SequenceOfVariable.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DxfSection_Variable First() {
    // Each call creates a fresh wrapper marked as owner, so disposing it deletes the native object
    // returned for it; two calls give two separate wrappers, and ChangeFirst, Last, ChangeLast,
    // Value and ChangeValue follow the same pattern.
    return new DxfSection_Variable(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfVariable_First(swigCPtr), true);
  }

  public DxfSection_Variable ChangeFirst() {
    return new DxfSection_Variable(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfVariable_ChangeFirst(swigCPtr), true);
  }

  public DxfSection_Variable Last() {
    return new DxfSection_Variable(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfVariable_Last(swigCPtr), true);
  }

  public DxfSection_Variable ChangeLast() {
    return new DxfSection_Variable(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfVariable_ChangeLast(swigCPtr), true);
  }

  public DxfSection_Variable Value(int theIndex) {
    return new DxfSection_Variable(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfVariable_Value(swigCPtr, theIndex), true);
  }

  public DxfSection_Variable ChangeValue(int theIndex) {
    return new DxfSection_Variable(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfVariable_ChangeValue(swigCPtr, theIndex), true);
  }

  public void SetValue(int theIndex, DxfSection_Variable theItem) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfVariable_SetValue(swigCPtr, theIndex, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
