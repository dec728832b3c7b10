/*
 * Gives managed code a native sequence of DxfSection_Object items, with every operation forwarded
 * to one matching OCCwrapCSharpPINVOKE function. Constructors and conversions follow one pattern:
 * the base class holds an upcast pointer, this class keeps the unconverted one, and swigCMemOwn
 * decides whether disposal frees it. Calls that pass a wrapper argument afterwards rethrow any
 * pending native exception. Calls that pass only integers or nothing do not.
 */
namespace SWIG {
using System;
using System.Runtime.InteropServices;

public class DxfSection_SequenceOfObject : NCollection.NCollection_BaseSequence {
  /// <summary>
  /// Unconverted native pointer, kept in a HandleRef so this wrapper stays reachable for as long as
  /// a native call uses it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer after the upcast call converts it, together with the ownership
  /// flag that Dispose later reads.
  /// </summary>
  internal DxfSection_SequenceOfObject(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfObject_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so a null sequence argument reaches native code as a null
  /// pointer.
  /// </summary>
  internal static HandleRef getCPtr(DxfSection_SequenceOfObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Reached only when Dispose was never called, since Dispose suppresses finalization.
  /// </summary>
  ~DxfSection_SequenceOfObject() {
    Dispose();
  }

  /// <summary>
  /// The lock serialises an explicit Dispose and the finalizer on the same instance.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is dropped before the delete call, so the native sequence is deleted at most
        // once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfSection_SequenceOfObject(swigCPtr);
        }
        // The handle is cleared even for a non-owning wrapper, which makes every later Dispose a
        // no-op for the native side.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// New empty native sequence, owned by this wrapper.
  /// </summary>
  public DxfSection_SequenceOfObject() : this(OCCwrapCSharpPINVOKE.new_DxfSection_SequenceOfObject__SWIG_0(), true) {
  }

  /// <summary>
  /// The wrapper already exists when the pending-exception check runs, so a native failure surfaces
  /// after construction.
  /// </summary>
  public DxfSection_SequenceOfObject(NCollection.NCollection_BaseAllocator theAllocator) : this(OCCwrapCSharpPINVOKE.new_DxfSection_SequenceOfObject__SWIG_1(Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor whose native result is owned by this wrapper. A null theOther is sent as a
  /// null pointer.
  /// </summary>
  public DxfSection_SequenceOfObject(DxfSection_SequenceOfObject theOther) : this(OCCwrapCSharpPINVOKE.new_DxfSection_SequenceOfObject__SWIG_2(DxfSection_SequenceOfObject.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    return OCCwrapCSharpPINVOKE.DxfSection_SequenceOfObject_Size(swigCPtr);
  }

  public int Length() {
    return OCCwrapCSharpPINVOKE.DxfSection_SequenceOfObject_Length(swigCPtr);
  }

  /// <summary>
  /// Lower and Upper give the index range for the index-taking methods below, none of which
  /// validates indices in managed code.
  /// </summary>
  public int Lower() {
    return OCCwrapCSharpPINVOKE.DxfSection_SequenceOfObject_Lower(swigCPtr);
  }

  public int Upper() {
    return OCCwrapCSharpPINVOKE.DxfSection_SequenceOfObject_Upper(swigCPtr);
  }

  public bool IsEmpty() {
    return OCCwrapCSharpPINVOKE.DxfSection_SequenceOfObject_IsEmpty(swigCPtr);
  }

  public void Reverse() {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfObject_Reverse(swigCPtr);
  }

  public void Exchange(int I, int J) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfObject_Exchange(swigCPtr, I, J);
  }

  /// <summary>
  /// Static, so it works on the given node and allocator without touching any instance.
  /// </summary>
  public static void delNode(SWIGTYPE_p_NCollection_SeqNode theNode, NCollection.NCollection_BaseAllocator theAl) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfObject_delNode(SWIGTYPE_p_NCollection_SeqNode.getCPtr(theNode), Standard.Standard_Transient.getCPtr(theAl));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the parameterless Clear, this overload rethrows a pending native exception.
  /// </summary>
  public void Clear(NCollection.NCollection_BaseAllocator theAllocator) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfObject_Clear__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfObject_Clear__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The result is a non-owning wrapper (cMemoryOwn false), so disposing it leaves the native
  /// sequence in place.
  /// </summary>
  public DxfSection_SequenceOfObject Assign(DxfSection_SequenceOfObject theOther) {
    DxfSection_SequenceOfObject ret = new DxfSection_SequenceOfObject(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfObject_Assign(swigCPtr, DxfSection_SequenceOfObject.getCPtr(theOther)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Remove(int theIndex) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfObject_Remove__SWIG_0(swigCPtr, theIndex);
  }

  public void Remove(int theFromIndex, int theToIndex) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfObject_Remove__SWIG_1(swigCPtr, theFromIndex, theToIndex);
  }

  /// <summary>
  /// The item is passed by its Standard_Transient handle, as in every single-item overload here.
  /// </summary>
  public void Append(DxfSection_Object theItem) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfObject_Append__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theSeq goes through this class's getCPtr, so null is sent as a null pointer.
  /// </summary>
  public void Append(DxfSection_SequenceOfObject theSeq) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfObject_Append__SWIG_1(swigCPtr, DxfSection_SequenceOfObject.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(DxfSection_Object theItem) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfObject_Prepend__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(DxfSection_SequenceOfObject theSeq) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfObject_Prepend__SWIG_1(swigCPtr, DxfSection_SequenceOfObject.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, DxfSection_Object theItem) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfObject_InsertBefore__SWIG_0(swigCPtr, theIndex, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, DxfSection_SequenceOfObject theSeq) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfObject_InsertBefore__SWIG_1(swigCPtr, theIndex, DxfSection_SequenceOfObject.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, DxfSection_SequenceOfObject theSeq) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfObject_InsertAfter__SWIG_0(swigCPtr, theIndex, DxfSection_SequenceOfObject.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, DxfSection_Object theItem) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfObject_InsertAfter__SWIG_1(swigCPtr, theIndex, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Split(int theIndex, DxfSection_SequenceOfObject theSeq) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfObject_Split(swigCPtr, theIndex, DxfSection_SequenceOfObject.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Element accessors wrap each returned pointer with cMemoryOwn true, whereas Assign passes
  /// false.
  /// </summary>
  public DxfSection_Object First() {
    return new DxfSection_Object(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfObject_First(swigCPtr), true);
  }

  public DxfSection_Object ChangeFirst() {
    return new DxfSection_Object(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfObject_ChangeFirst(swigCPtr), true);
  }

  public DxfSection_Object Last() {
    return new DxfSection_Object(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfObject_Last(swigCPtr), true);
  }

  public DxfSection_Object ChangeLast() {
    return new DxfSection_Object(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfObject_ChangeLast(swigCPtr), true);
  }

  public DxfSection_Object Value(int theIndex) {
    return new DxfSection_Object(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfObject_Value(swigCPtr, theIndex), true);
  }

  public DxfSection_Object ChangeValue(int theIndex) {
    return new DxfSection_Object(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfObject_ChangeValue(swigCPtr, theIndex), true);
  }

  /// <summary>
  /// Any pending native exception is rethrown only after the native call has completed.
  /// </summary>
  public void SetValue(int theIndex, DxfSection_Object theItem) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfObject_SetValue(swigCPtr, theIndex, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
