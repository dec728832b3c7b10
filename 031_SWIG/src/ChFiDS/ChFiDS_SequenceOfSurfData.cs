/*
 * Wraps a native sequence of surface-data handles so managed code can drive it through P/Invoke
 * calls on OCCwrapCSharpPINVOKE, each passing the stored native pointer. The managed object holds
 * that pointer plus an ownership flag kept by the base class, and Dispose or the finalizer
 * releases the native sequence only when the flag is set. Element accessors and Assign hand back
 * wrappers that do not own what they point to, while iterator accessors hand back owning wrappers.
 * Calls that take wrapped arguments check for a native exception afterwards and rethrow it in
 * managed code.
 */
namespace ChFiDS {

using System;
using System.Runtime.InteropServices;
using SWIG;

public class ChFiDS_SequenceOfSurfData : NCollection.NCollection_BaseSequence {
  /// <summary>
  /// Pointer to the native sequence as this class's type; the base class receives a separately
  /// upcast pointer, so the two may differ.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer and the ownership flag, while this class keeps the original
  /// pointer for its own native calls.
  /// </summary>
  internal ChFiDS_SequenceOfSurfData(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.ChFiDS_SequenceOfSurfData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native side receives a null pointer instead of a
  /// managed null reference.
  /// </summary>
  internal static HandleRef getCPtr(ChFiDS_SequenceOfSurfData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~ChFiDS_SequenceOfSurfData() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on the instance keeps a concurrent Dispose and finalizer from deleting the native
    // sequence twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a second Dispose cannot reach the
          // delete again.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_ChFiDS_SequenceOfSurfData(swigCPtr);
        }
        // The handle is zeroed even for non-owning wrappers, so later calls pass a null pointer
        // rather than a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base class releases its own state after this class has dropped its pointer.
      base.Dispose();
    }
  }

  /// <summary>
  /// The returned iterator wrapper owns its native iterator (flag true) and frees it when disposed;
  /// end() follows the same rule.
  /// </summary>
  public SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_handleT_ChFiDS_SurfData_t_t__Iterator_handleT_ChFiDS_SurfData_t_false_t begin() {
    return new SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_handleT_ChFiDS_SurfData_t_t__Iterator_handleT_ChFiDS_SurfData_t_false_t(OCCwrapCSharpPINVOKE.ChFiDS_SequenceOfSurfData_begin(swigCPtr), true);
  }

  public SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_handleT_ChFiDS_SurfData_t_t__Iterator_handleT_ChFiDS_SurfData_t_false_t end() {
    return new SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_handleT_ChFiDS_SurfData_t_t__Iterator_handleT_ChFiDS_SurfData_t_false_t(OCCwrapCSharpPINVOKE.ChFiDS_SequenceOfSurfData_end(swigCPtr), true);
  }

  /// <summary>
  /// The const iterator pair cbegin and cend differs from begin and end only in the final template
  /// flag of the returned wrapper type.
  /// </summary>
  public SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_handleT_ChFiDS_SurfData_t_t__Iterator_handleT_ChFiDS_SurfData_t_true_t cbegin() {
    return new SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_handleT_ChFiDS_SurfData_t_t__Iterator_handleT_ChFiDS_SurfData_t_true_t(OCCwrapCSharpPINVOKE.ChFiDS_SequenceOfSurfData_cbegin(swigCPtr), true);
  }

  public SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_handleT_ChFiDS_SurfData_t_t__Iterator_handleT_ChFiDS_SurfData_t_true_t cend() {
    return new SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_handleT_ChFiDS_SurfData_t_t__Iterator_handleT_ChFiDS_SurfData_t_true_t(OCCwrapCSharpPINVOKE.ChFiDS_SequenceOfSurfData_cend(swigCPtr), true);
  }

  /// <summary>
  /// A null allocator wrapper reaches native code as a zero pointer; any exception raised natively
  /// during construction is rethrown here.
  /// </summary>
  public ChFiDS_SequenceOfSurfData(SWIGTYPE_p_Handle_NCollection_BaseAllocator theAllocator) : this(OCCwrapCSharpPINVOKE.new_ChFiDS_SequenceOfSurfData__SWIG_0(SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAllocator)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owned, empty native sequence with no allocator argument.
  /// </summary>
  public ChFiDS_SequenceOfSurfData() : this(OCCwrapCSharpPINVOKE.new_ChFiDS_SequenceOfSurfData__SWIG_1(), true) {
  }

  /// <summary>
  /// Size and Length each forward to separate native entry points and return the element count from
  /// the native side.
  /// </summary>
  public int Size() {
    return OCCwrapCSharpPINVOKE.ChFiDS_SequenceOfSurfData_Size(swigCPtr);
  }

  public int Length() {
    return OCCwrapCSharpPINVOKE.ChFiDS_SequenceOfSurfData_Length(swigCPtr);
  }

  /// <summary>
  /// Lower and Upper return the index bounds that the index-based methods below expect; no range
  /// check is done here.
  /// </summary>
  public int Lower() {
    return OCCwrapCSharpPINVOKE.ChFiDS_SequenceOfSurfData_Lower(swigCPtr);
  }

  public int Upper() {
    return OCCwrapCSharpPINVOKE.ChFiDS_SequenceOfSurfData_Upper(swigCPtr);
  }

  public bool IsEmpty() {
    return OCCwrapCSharpPINVOKE.ChFiDS_SequenceOfSurfData_IsEmpty(swigCPtr);
  }

  public void Reverse() {
    OCCwrapCSharpPINVOKE.ChFiDS_SequenceOfSurfData_Reverse(swigCPtr);
  }

  public void Exchange(int I, int J) {
    OCCwrapCSharpPINVOKE.ChFiDS_SequenceOfSurfData_Exchange(swigCPtr, I, J);
  }

  /// <summary>
  /// Static helper that releases one native node using the given allocator, with no sequence
  /// instance involved.
  /// </summary>
  public static void delNode(SWIGTYPE_p_NCollection_SeqNode theNode, SWIGTYPE_p_Handle_NCollection_BaseAllocator theAl) {
    OCCwrapCSharpPINVOKE.ChFiDS_SequenceOfSurfData_delNode(SWIGTYPE_p_NCollection_SeqNode.getCPtr(theNode), SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAl));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload passes an allocator along with the clear request and checks for a pending native
  /// exception; the parameterless overload does not.
  /// </summary>
  public void Clear(SWIGTYPE_p_Handle_NCollection_BaseAllocator theAllocator) {
    OCCwrapCSharpPINVOKE.ChFiDS_SequenceOfSurfData_Clear__SWIG_0(swigCPtr, SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAllocator));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCCwrapCSharpPINVOKE.ChFiDS_SequenceOfSurfData_Clear__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The returned wrapper is built with ownership false, so disposing it never deletes the native
  /// sequence it points to.
  /// </summary>
  public ChFiDS_SequenceOfSurfData Assign(ChFiDS_SequenceOfSurfData theOther) {
    ChFiDS_SequenceOfSurfData ret = new ChFiDS_SequenceOfSurfData(OCCwrapCSharpPINVOKE.ChFiDS_SequenceOfSurfData_Assign(swigCPtr, ChFiDS_SequenceOfSurfData.getCPtr(theOther)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removes the element at a native iterator position; the other overloads take a single index or
  /// an index pair.
  /// </summary>
  public void Remove(SWIGTYPE_p_NCollection_SequenceT_handleT_ChFiDS_SurfData_t_t__Iterator thePosition) {
    OCCwrapCSharpPINVOKE.ChFiDS_SequenceOfSurfData_Remove__SWIG_0(swigCPtr, SWIGTYPE_p_NCollection_SequenceT_handleT_ChFiDS_SurfData_t_t__Iterator.getCPtr(thePosition));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the iterator overload, neither index-based Remove checks for a pending native
  /// exception.
  /// </summary>
  public void Remove(int theIndex) {
    OCCwrapCSharpPINVOKE.ChFiDS_SequenceOfSurfData_Remove__SWIG_1(swigCPtr, theIndex);
  }

  public void Remove(int theFromIndex, int theToIndex) {
    OCCwrapCSharpPINVOKE.ChFiDS_SequenceOfSurfData_Remove__SWIG_2(swigCPtr, theFromIndex, theToIndex);
  }

  /// <summary>
  /// Append, Prepend and the insert methods pass the item's native handle pointer and rethrow any
  /// native exception afterwards.
  /// </summary>
  public void Append(SWIGTYPE_p_handleT_ChFiDS_SurfData_t theItem) {
    OCCwrapCSharpPINVOKE.ChFiDS_SequenceOfSurfData_Append(swigCPtr, SWIGTYPE_p_handleT_ChFiDS_SurfData_t.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(SWIGTYPE_p_handleT_ChFiDS_SurfData_t theItem) {
    OCCwrapCSharpPINVOKE.ChFiDS_SequenceOfSurfData_Prepend(swigCPtr, SWIGTYPE_p_handleT_ChFiDS_SurfData_t.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, SWIGTYPE_p_handleT_ChFiDS_SurfData_t theItem) {
    OCCwrapCSharpPINVOKE.ChFiDS_SequenceOfSurfData_InsertBefore(swigCPtr, theIndex, SWIGTYPE_p_handleT_ChFiDS_SurfData_t.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(SWIGTYPE_p_NCollection_SequenceT_handleT_ChFiDS_SurfData_t_t__Iterator thePosition, SWIGTYPE_p_handleT_ChFiDS_SurfData_t theItem) {
    OCCwrapCSharpPINVOKE.ChFiDS_SequenceOfSurfData_InsertAfter__SWIG_0(swigCPtr, SWIGTYPE_p_NCollection_SequenceT_handleT_ChFiDS_SurfData_t_t__Iterator.getCPtr(thePosition), SWIGTYPE_p_handleT_ChFiDS_SurfData_t.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, SWIGTYPE_p_handleT_ChFiDS_SurfData_t theItem) {
    OCCwrapCSharpPINVOKE.ChFiDS_SequenceOfSurfData_InsertAfter__SWIG_1(swigCPtr, theIndex, SWIGTYPE_p_handleT_ChFiDS_SurfData_t.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Element accessors wrap the returned pointer with ownership false, so disposing the result
  /// frees nothing on the native side.
  /// </summary>
  public SWIGTYPE_p_handleT_ChFiDS_SurfData_t First() {
    return new SWIGTYPE_p_handleT_ChFiDS_SurfData_t(OCCwrapCSharpPINVOKE.ChFiDS_SequenceOfSurfData_First(swigCPtr), false);
  }

  /// <summary>
  /// ChangeFirst, ChangeLast and ChangeValue differ from their read-only counterparts only in which
  /// native entry point they call.
  /// </summary>
  public SWIGTYPE_p_handleT_ChFiDS_SurfData_t ChangeFirst() {
    return new SWIGTYPE_p_handleT_ChFiDS_SurfData_t(OCCwrapCSharpPINVOKE.ChFiDS_SequenceOfSurfData_ChangeFirst(swigCPtr), false);
  }

  public SWIGTYPE_p_handleT_ChFiDS_SurfData_t Last() {
    return new SWIGTYPE_p_handleT_ChFiDS_SurfData_t(OCCwrapCSharpPINVOKE.ChFiDS_SequenceOfSurfData_Last(swigCPtr), false);
  }

  public SWIGTYPE_p_handleT_ChFiDS_SurfData_t ChangeLast() {
    return new SWIGTYPE_p_handleT_ChFiDS_SurfData_t(OCCwrapCSharpPINVOKE.ChFiDS_SequenceOfSurfData_ChangeLast(swigCPtr), false);
  }

  /// <summary>
  /// The index goes straight to native code; this wrapper does no bounds check.
  /// </summary>
  public SWIGTYPE_p_handleT_ChFiDS_SurfData_t Value(int theIndex) {
    return new SWIGTYPE_p_handleT_ChFiDS_SurfData_t(OCCwrapCSharpPINVOKE.ChFiDS_SequenceOfSurfData_Value(swigCPtr, theIndex), false);
  }

  public SWIGTYPE_p_handleT_ChFiDS_SurfData_t ChangeValue(int theIndex) {
    return new SWIGTYPE_p_handleT_ChFiDS_SurfData_t(OCCwrapCSharpPINVOKE.ChFiDS_SequenceOfSurfData_ChangeValue(swigCPtr, theIndex), false);
  }

  /// <summary>
  /// Replaces the element at theIndex with theItem's handle, and any native exception is rethrown
  /// after the call.
  /// </summary>
  public void SetValue(int theIndex, SWIGTYPE_p_handleT_ChFiDS_SurfData_t theItem) {
    OCCwrapCSharpPINVOKE.ChFiDS_SequenceOfSurfData_SetValue(swigCPtr, theIndex, SWIGTYPE_p_handleT_ChFiDS_SurfData_t.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
