/*
 * Exposes a native sequence of hatch boundary edge objects to .NET. Each public method passes
 * swigCPtr and its arguments to one native function in OCCwrapCSharpPINVOKE. Element and allocator
 * arguments become native handles through Standard.Standard_Transient.getCPtr, and sequence
 * arguments through this class's own getCPtr. Calls that take object arguments are followed by a
 * SWIGPendingException check, which rethrows in managed code any exception the native side
 * recorded. Dispose deletes the native object, and only when the inherited swigCMemOwn flag says
 * this wrapper owns it.
 */
namespace SWIG {
  
    using System;
    using System.Runtime.InteropServices;
    
public class DxfEnt_SequenceOfHatchBoundaryEdge : NCollection.NCollection_BaseSequence {
  /// <summary>
  /// Raw native pointer passed to every forwarded call; the HandleRef also keeps this wrapper
  /// reachable for the length of each P/Invoke call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer returned by the upcast entry point, while swigCPtr keeps the
  /// original pointer, so base-class calls and this class's calls can use different addresses for
  /// one native object; cMemoryOwn decides whether Dispose deletes it.
  /// </summary>
  internal DxfEnt_SequenceOfHatchBoundaryEdge(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundaryEdge_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so for example
  /// Append((DxfEnt_SequenceOfHatchBoundaryEdge)null) hands native code a null pointer instead of
  /// failing in managed code.
  /// </summary>
  internal static HandleRef getCPtr(DxfEnt_SequenceOfHatchBoundaryEdge obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path: runs Dispose so an owned native sequence is released when the wrapper is
  /// collected without an explicit Dispose.
  /// </summary>
  ~DxfEnt_SequenceOfHatchBoundaryEdge() {
    Dispose();
  }

  public override void Dispose() {
    // Serialises concurrent Dispose calls on this wrapper, so the ownership test and the reset
    // below happen as one step.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete, so a second Dispose finds swigCMemOwn
          // false and deletes nothing.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfEnt_SequenceOfHatchBoundaryEdge(swigCPtr);
        }
        // The zeroed handle makes later Dispose calls skip this block; any other method called
        // afterwards passes a zero pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // After the first Dispose the finalizer is suppressed, so it does not dispose the wrapper
      // again.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfEnt_SequenceOfHatchBoundaryEdge() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_SequenceOfHatchBoundaryEdge__SWIG_0(), true) {
  }

  /// <summary>
  /// The chained constructor has already wrapped and taken ownership of the returned pointer before
  /// this pending-exception check runs; a null allocator becomes a zero handle.
  /// </summary>
  public DxfEnt_SequenceOfHatchBoundaryEdge(NCollection.NCollection_BaseAllocator theAllocator) : this(OCCwrapCSharpPINVOKE.new_DxfEnt_SequenceOfHatchBoundaryEdge__SWIG_1(Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor: theOther's pointer goes to a separate native constructor, and this new
  /// wrapper owns the result; a null theOther passes a zero pointer.
  /// </summary>
  public DxfEnt_SequenceOfHatchBoundaryEdge(DxfEnt_SequenceOfHatchBoundaryEdge theOther) : this(OCCwrapCSharpPINVOKE.new_DxfEnt_SequenceOfHatchBoundaryEdge__SWIG_2(DxfEnt_SequenceOfHatchBoundaryEdge.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Size and Length call distinct native entry points, and neither result is cached on the managed
  /// side.
  /// </summary>
  public int Size() {
    return OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundaryEdge_Size(swigCPtr);
  }

  public int Length() {
    return OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundaryEdge_Length(swigCPtr);
  }

  /// <summary>
  /// Lower and Upper report the native index bounds; the index arguments of Remove, Exchange,
  /// InsertBefore, InsertAfter, Split, Value and SetValue are passed unchanged, with no managed
  /// range check.
  /// </summary>
  public int Lower() {
    return OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundaryEdge_Lower(swigCPtr);
  }

  public int Upper() {
    return OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundaryEdge_Upper(swigCPtr);
  }

  public bool IsEmpty() {
    return OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundaryEdge_IsEmpty(swigCPtr);
  }

  public void Reverse() {
    OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundaryEdge_Reverse(swigCPtr);
  }

  public void Exchange(int I, int J) {
    OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundaryEdge_Exchange(swigCPtr, I, J);
  }

  /// <summary>
  /// Static: works on the node and allocator passed in, not on any instance pointer.
  /// </summary>
  public static void delNode(SWIGTYPE_p_NCollection_SeqNode theNode, NCollection.NCollection_BaseAllocator theAl) {
    OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundaryEdge_delNode(SWIGTYPE_p_NCollection_SeqNode.getCPtr(theNode), Standard.Standard_Transient.getCPtr(theAl));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only this overload, which takes an allocator, is followed by a pending-exception check;
  /// Clear() has none.
  /// </summary>
  public void Clear(NCollection.NCollection_BaseAllocator theAllocator) {
    OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundaryEdge_Clear__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundaryEdge_Clear__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The returned wrapper is built without ownership, so disposing it never deletes the native
  /// object its pointer refers to; deletion stays with whichever wrapper owns that object.
  /// </summary>
  public DxfEnt_SequenceOfHatchBoundaryEdge Assign(DxfEnt_SequenceOfHatchBoundaryEdge theOther) {
    DxfEnt_SequenceOfHatchBoundaryEdge ret = new DxfEnt_SequenceOfHatchBoundaryEdge(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundaryEdge_Assign(swigCPtr, DxfEnt_SequenceOfHatchBoundaryEdge.getCPtr(theOther)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index-only Remove overloads have no pending-exception check, so a native error recorded
  /// here is not rethrown by these methods.
  /// </summary>
  public void Remove(int theIndex) {
    OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundaryEdge_Remove__SWIG_0(swigCPtr, theIndex);
  }

  public void Remove(int theFromIndex, int theToIndex) {
    OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundaryEdge_Remove__SWIG_1(swigCPtr, theFromIndex, theToIndex);
  }

  /// <summary>
  /// Append, Prepend, InsertBefore and InsertAfter each have an item overload and a sequence
  /// overload. The item overload converts the element with Standard_Transient.getCPtr, and the
  /// sequence overload uses this class's getCPtr.
  /// </summary>
  public void Append(DxfEnt_HatchBoundaryEdge theItem) {
    OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundaryEdge_Append__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(DxfEnt_SequenceOfHatchBoundaryEdge theSeq) {
    OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundaryEdge_Append__SWIG_1(swigCPtr, DxfEnt_SequenceOfHatchBoundaryEdge.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(DxfEnt_HatchBoundaryEdge theItem) {
    OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundaryEdge_Prepend__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(DxfEnt_SequenceOfHatchBoundaryEdge theSeq) {
    OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundaryEdge_Prepend__SWIG_1(swigCPtr, DxfEnt_SequenceOfHatchBoundaryEdge.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, DxfEnt_HatchBoundaryEdge theItem) {
    OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundaryEdge_InsertBefore__SWIG_0(swigCPtr, theIndex, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, DxfEnt_SequenceOfHatchBoundaryEdge theSeq) {
    OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundaryEdge_InsertBefore__SWIG_1(swigCPtr, theIndex, DxfEnt_SequenceOfHatchBoundaryEdge.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// In this pair the sequence overload comes first, the reverse of InsertBefore, so the native
  /// entry-point suffixes are swapped relative to that method.
  /// </summary>
  public void InsertAfter(int theIndex, DxfEnt_SequenceOfHatchBoundaryEdge theSeq) {
    OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundaryEdge_InsertAfter__SWIG_0(swigCPtr, theIndex, DxfEnt_SequenceOfHatchBoundaryEdge.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, DxfEnt_HatchBoundaryEdge theItem) {
    OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundaryEdge_InsertAfter__SWIG_1(swigCPtr, theIndex, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes theIndex and the target sequence to native Split; a null theSeq becomes a zero pointer.
  /// </summary>
  public void Split(int theIndex, DxfEnt_SequenceOfHatchBoundaryEdge theSeq) {
    OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundaryEdge_Split(swigCPtr, theIndex, DxfEnt_SequenceOfHatchBoundaryEdge.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each accessor wraps the returned pointer in a new managed object created with ownership true,
  /// so two calls for the same position give two distinct wrapper objects.
  /// </summary>
  public DxfEnt_HatchBoundaryEdge First() {
    return new DxfEnt_HatchBoundaryEdge(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundaryEdge_First(swigCPtr), true);
  }

  public DxfEnt_HatchBoundaryEdge ChangeFirst() {
    return new DxfEnt_HatchBoundaryEdge(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundaryEdge_ChangeFirst(swigCPtr), true);
  }

  public DxfEnt_HatchBoundaryEdge Last() {
    return new DxfEnt_HatchBoundaryEdge(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundaryEdge_Last(swigCPtr), true);
  }

  public DxfEnt_HatchBoundaryEdge ChangeLast() {
    return new DxfEnt_HatchBoundaryEdge(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundaryEdge_ChangeLast(swigCPtr), true);
  }

  /// <summary>
  /// theIndex is passed unchanged; Value and ChangeValue call different native entry points.
  /// </summary>
  public DxfEnt_HatchBoundaryEdge Value(int theIndex) {
    return new DxfEnt_HatchBoundaryEdge(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundaryEdge_Value(swigCPtr, theIndex), true);
  }

  public DxfEnt_HatchBoundaryEdge ChangeValue(int theIndex) {
    return new DxfEnt_HatchBoundaryEdge(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundaryEdge_ChangeValue(swigCPtr, theIndex), true);
  }

  /// <summary>
  /// Followed by a pending-exception check, so a native error recorded while storing theItem
  /// surfaces here as a managed exception.
  /// </summary>
  public void SetValue(int theIndex, DxfEnt_HatchBoundaryEdge theItem) {
    OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundaryEdge_SetValue(swigCPtr, theIndex, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
