/*
 * Wraps a native sequence of DxfSection_AppData items so managed code can build, query and edit
 * it. The class keeps one native pointer and hands a cast copy of it to the
 * NCollection_BaseSequence base. Every member forwards to an OCCwrapCSharpPINVOKE entry point with
 * that pointer. Native errors are queued in SWIGPendingException and rethrown right after the
 * calls that check for them. Whether the wrapper deletes the native object depends on the
 * ownership flag set at construction, and Dispose acts on that flag.
 */
namespace SWIG {
using System;
using System.Runtime.InteropServices;

public class DxfSection_SequenceOfAppData : NCollection.NCollection_BaseSequence {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer after the native upcast, while swigCPtr keeps the uncast pointer
  /// that this class's own entry points expect. HandleRef ties the pointer to this wrapper so the
  /// wrapper is not collected during a native call.
  /// </summary>
  internal DxfSection_SequenceOfAppData(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfAppData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null to any method sends a null native
  /// pointer rather than throwing here.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(DxfSection_SequenceOfAppData obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer only runs if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~DxfSection_SequenceOfAppData() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before the native delete, and the handle is zeroed afterward. A second
  /// Dispose, or the finalizer after an explicit Dispose, therefore finds a zero handle and deletes
  /// nothing twice. The lock keeps two threads from deleting the same native object at once.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfSection_SequenceOfAppData(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      // The base releases its own copy of the pointer, which is why this step runs even when this
      // wrapper did not own the memory.
      base.Dispose();
    }
  }

  /// <summary>
  /// The public constructors pass true, so the wrapper owns the new native sequence and frees it on
  /// Dispose.
  /// </summary>
  public DxfSection_SequenceOfAppData() : this(OCCwrapCSharpPINVOKE.new_DxfSection_SequenceOfAppData__SWIG_0(), true) {
  }

  /// <summary>
  /// The allocator goes through the Standard_Transient handle conversion. A native failure during
  /// construction is rethrown here after the object has already been built.
  /// </summary>
  public DxfSection_SequenceOfAppData(NCollection.NCollection_BaseAllocator theAllocator) : this(OCCwrapCSharpPINVOKE.new_DxfSection_SequenceOfAppData__SWIG_1(Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new native sequence from theOther and owns it. A null theOther reaches the native
  /// side as a zero pointer.
  /// </summary>
  public DxfSection_SequenceOfAppData(DxfSection_SequenceOfAppData theOther) : this(OCCwrapCSharpPINVOKE.new_DxfSection_SequenceOfAppData__SWIG_2(DxfSection_SequenceOfAppData.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    return OCCwrapCSharpPINVOKE.DxfSection_SequenceOfAppData_Size(swigCPtr);
  }

  public int Length() {
    return OCCwrapCSharpPINVOKE.DxfSection_SequenceOfAppData_Length(swigCPtr);
  }

  public int Lower() {
    return OCCwrapCSharpPINVOKE.DxfSection_SequenceOfAppData_Lower(swigCPtr);
  }

  public int Upper() {
    return OCCwrapCSharpPINVOKE.DxfSection_SequenceOfAppData_Upper(swigCPtr);
  }

  public bool IsEmpty() {
    return OCCwrapCSharpPINVOKE.DxfSection_SequenceOfAppData_IsEmpty(swigCPtr);
  }

  public void Reverse() {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfAppData_Reverse(swigCPtr);
  }

  public void Exchange(int I, int J) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfAppData_Exchange(swigCPtr, I, J);
  }

  /// <summary>
  /// Static. It acts on the given node and allocator only, not on any sequence instance.
  /// </summary>
  public static void delNode(SWIGTYPE_p_NCollection_SeqNode theNode, NCollection.NCollection_BaseAllocator theAl) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfAppData_delNode(SWIGTYPE_p_NCollection_SeqNode.getCPtr(theNode), Standard.Standard_Transient.getCPtr(theAl));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload takes an allocator and checks for a pending native error. The parameterless
  /// overload below does no such check.
  /// </summary>
  public void Clear(NCollection.NCollection_BaseAllocator theAllocator) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfAppData_Clear__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfAppData_Clear__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The returned wrapper is built with ownership false. Disposing it therefore never deletes the
  /// native object it points to, so the caller does not need to manage that pointer's lifetime.
  /// </summary>
  public DxfSection_SequenceOfAppData Assign(DxfSection_SequenceOfAppData theOther) {
    DxfSection_SequenceOfAppData ret = new DxfSection_SequenceOfAppData(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfAppData_Assign(swigCPtr, DxfSection_SequenceOfAppData.getCPtr(theOther)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Remove(int theIndex) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfAppData_Remove__SWIG_0(swigCPtr, theIndex);
  }

  public void Remove(int theFromIndex, int theToIndex) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfAppData_Remove__SWIG_1(swigCPtr, theFromIndex, theToIndex);
  }

  /// <summary>
  /// Items are passed through the Standard_Transient handle conversion, so a null item reaches the
  /// native side as a zero handle.
  /// </summary>
  public void Append(DxfSection_AppData theItem) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfAppData_Append__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(DxfSection_SequenceOfAppData theSeq) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfAppData_Append__SWIG_1(swigCPtr, DxfSection_SequenceOfAppData.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(DxfSection_AppData theItem) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfAppData_Prepend__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(DxfSection_SequenceOfAppData theSeq) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfAppData_Prepend__SWIG_1(swigCPtr, DxfSection_SequenceOfAppData.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, DxfSection_AppData theItem) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfAppData_InsertBefore__SWIG_0(swigCPtr, theIndex, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, DxfSection_SequenceOfAppData theSeq) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfAppData_InsertBefore__SWIG_1(swigCPtr, theIndex, DxfSection_SequenceOfAppData.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, DxfSection_SequenceOfAppData theSeq) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfAppData_InsertAfter__SWIG_0(swigCPtr, theIndex, DxfSection_SequenceOfAppData.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, DxfSection_AppData theItem) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfAppData_InsertAfter__SWIG_1(swigCPtr, theIndex, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result goes into theSeq, which must be an existing wrapper, because only its pointer is
  /// passed.
  /// </summary>
  public void Split(int theIndex, DxfSection_SequenceOfAppData theSeq) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfAppData_Split(swigCPtr, theIndex, DxfSection_SequenceOfAppData.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a fresh wrapper marked as owning the returned native pointer. Repeated calls
  /// yield distinct managed objects, not one shared instance.
  /// </summary>
  public DxfSection_AppData First() {
    return new DxfSection_AppData(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfAppData_First(swigCPtr), true);
  }

  public DxfSection_AppData ChangeFirst() {
    return new DxfSection_AppData(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfAppData_ChangeFirst(swigCPtr), true);
  }

  public DxfSection_AppData Last() {
    return new DxfSection_AppData(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfAppData_Last(swigCPtr), true);
  }

  public DxfSection_AppData ChangeLast() {
    return new DxfSection_AppData(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfAppData_ChangeLast(swigCPtr), true);
  }

  /// <summary>
  /// The index is passed through unchanged. Range checking, if any, happens natively and is not
  /// rethrown here, since this method does not check for pending exceptions.
  /// </summary>
  public DxfSection_AppData Value(int theIndex) {
    return new DxfSection_AppData(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfAppData_Value(swigCPtr, theIndex), true);
  }

  public DxfSection_AppData ChangeValue(int theIndex) {
    return new DxfSection_AppData(OCCwrapCSharpPINVOKE.DxfSection_SequenceOfAppData_ChangeValue(swigCPtr, theIndex), true);
  }

  /// <summary>
  /// The item handle replaces the entry at theIndex in the native sequence. Any native error is
  /// rethrown after the call.
  /// </summary>
  public void SetValue(int theIndex, DxfSection_AppData theItem) {
    OCCwrapCSharpPINVOKE.DxfSection_SequenceOfAppData_SetValue(swigCPtr, theIndex, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
