/*
 * Wraps a native sequence of pinpoint constraints, reachable by integer index or through opaque
 * iterator wrappers, on top of the NCollection_BaseSequence wrapper. The constructor hands an
 * upcast pointer to the base class and keeps the original pointer here, so base-class calls and
 * the calls in this class each use their own handle to the same native object. Plain accessors
 * return owning wrappers. The Change accessors wrap their pointer without ownership and with this
 * sequence as parent, inside a CRef. Methods taking an item, allocator or iterator check for a
 * pending native exception; index-only ones do not.
 */
namespace Plate {

using System;
using System.Runtime.InteropServices;
using SWIG;

public class Plate_SequenceOfPinpointConstraint : NCollection.NCollection_BaseSequence {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// In C++ a base-class pointer can differ in address from the derived one, so the base gets the
  /// upcast pointer while this class keeps the derived pointer for its own entry points.
  /// </summary>
  internal Plate_SequenceOfPinpointConstraint(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Plate_SequenceOfPinpointConstraint obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Plate_SequenceOfPinpointConstraint() {
    Dispose();
  }

  /// <summary>
  /// swigCMemOwn is inherited from the base wrapper. It is cleared here before base.Dispose runs,
  /// so the base sees a non-owning state after this class has already deleted through its own entry
  /// point. The whole sequence happens under one lock.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Plate_SequenceOfPinpointConstraint(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// begin and end return owning wrappers around native iterator objects. Each call creates a new
  /// wrapper, which must be disposed on its own.
  /// </summary>
  public SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_Plate_PinpointConstraint_t__Iterator_Plate_PinpointConstraint_false_t begin() {
    return new SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_Plate_PinpointConstraint_t__Iterator_Plate_PinpointConstraint_false_t(OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_begin(swigCPtr), true);
  }

  public SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_Plate_PinpointConstraint_t__Iterator_Plate_PinpointConstraint_false_t end() {
    return new SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_Plate_PinpointConstraint_t__Iterator_Plate_PinpointConstraint_false_t(OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_end(swigCPtr), true);
  }

  /// <summary>
  /// cbegin and cend differ from begin and end only in the iterator type they wrap, whose last
  /// template flag is true instead of false.
  /// </summary>
  public SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_Plate_PinpointConstraint_t__Iterator_Plate_PinpointConstraint_true_t cbegin() {
    return new SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_Plate_PinpointConstraint_t__Iterator_Plate_PinpointConstraint_true_t(OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_cbegin(swigCPtr), true);
  }

  public SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_Plate_PinpointConstraint_t__Iterator_Plate_PinpointConstraint_true_t cend() {
    return new SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_Plate_PinpointConstraint_t__Iterator_Plate_PinpointConstraint_true_t(OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_cend(swigCPtr), true);
  }

  /// <summary>
  /// A null allocator becomes a null pointer; a native error is rethrown after the wrapper is
  /// built.
  /// </summary>
  public Plate_SequenceOfPinpointConstraint(SWIGTYPE_p_Handle_NCollection_BaseAllocator theAllocator) : this(OCCwrapCSharpPINVOKE.new_Plate_SequenceOfPinpointConstraint__SWIG_0(SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAllocator)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Plate_SequenceOfPinpointConstraint() : this(OCCwrapCSharpPINVOKE.new_Plate_SequenceOfPinpointConstraint__SWIG_1(), true) {
  }

  /// <summary>
  /// Size and Length each call their own native entry and are not derived from each other here.
  /// </summary>
  public int Size() {
    return OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_Size(swigCPtr);
  }

  public int Length() {
    return OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_Length(swigCPtr);
  }

  /// <summary>
  /// Lower and Upper report the native index bounds. Index arguments given to Exchange, Remove,
  /// InsertBefore, InsertAfter, Value, ChangeValue and SetValue are not range-checked in this
  /// class.
  /// </summary>
  public int Lower() {
    return OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_Lower(swigCPtr);
  }

  public int Upper() {
    return OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_Upper(swigCPtr);
  }

  public bool IsEmpty() {
    return OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_IsEmpty(swigCPtr);
  }

  public void Reverse() {
    OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_Reverse(swigCPtr);
  }

  public void Exchange(int I, int J) {
    OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_Exchange(swigCPtr, I, J);
  }

  /// <summary>
  /// Static and takes no sequence handle, so it acts only on the node and allocator it is given.
  /// </summary>
  public static void delNode(SWIGTYPE_p_NCollection_SeqNode theNode, SWIGTYPE_p_Handle_NCollection_BaseAllocator theAl) {
    OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_delNode(SWIGTYPE_p_NCollection_SeqNode.getCPtr(theNode), SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAl));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the overload taking an allocator checks for a pending native exception.
  /// </summary>
  public void Clear(SWIGTYPE_p_Handle_NCollection_BaseAllocator theAllocator) {
    OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_Clear__SWIG_0(swigCPtr, SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAllocator));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_Clear__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The returned wrapper does not own its pointer and records no parent, so disposing it deletes
  /// nothing and it does not keep this or theOther alive.
  /// </summary>
  public Plate_SequenceOfPinpointConstraint Assign(Plate_SequenceOfPinpointConstraint theOther) {
    Plate_SequenceOfPinpointConstraint ret = new Plate_SequenceOfPinpointConstraint(OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_Assign(swigCPtr, Plate_SequenceOfPinpointConstraint.getCPtr(theOther)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Remove has three forms: by iterator position, by single index, or by the index range from
  /// theFromIndex to theToIndex.
  /// </summary>
  public void Remove(SWIGTYPE_p_NCollection_SequenceT_Plate_PinpointConstraint_t__Iterator thePosition) {
    OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_Remove__SWIG_0(swigCPtr, SWIGTYPE_p_NCollection_SequenceT_Plate_PinpointConstraint_t__Iterator.getCPtr(thePosition));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(int theIndex) {
    OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_Remove__SWIG_1(swigCPtr, theIndex);
  }

  public void Remove(int theFromIndex, int theToIndex) {
    OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_Remove__SWIG_2(swigCPtr, theFromIndex, theToIndex);
  }

  /// <summary>
  /// A null item is passed as a null pointer, and native errors are rethrown.
  /// </summary>
  public void Append(Plate_PinpointConstraint theItem) {
    OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_Append(swigCPtr, Plate_PinpointConstraint.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(Plate_PinpointConstraint theItem) {
    OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_Prepend(swigCPtr, Plate_PinpointConstraint.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, Plate_PinpointConstraint theItem) {
    OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_InsertBefore(swigCPtr, theIndex, Plate_PinpointConstraint.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two InsertAfter overloads accept either an iterator position or an integer index.
  /// </summary>
  public void InsertAfter(SWIGTYPE_p_NCollection_SequenceT_Plate_PinpointConstraint_t__Iterator thePosition, Plate_PinpointConstraint theItem) {
    OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_InsertAfter__SWIG_0(swigCPtr, SWIGTYPE_p_NCollection_SequenceT_Plate_PinpointConstraint_t__Iterator.getCPtr(thePosition), Plate_PinpointConstraint.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, Plate_PinpointConstraint theItem) {
    OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_InsertAfter__SWIG_1(swigCPtr, theIndex, Plate_PinpointConstraint.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wrapped with ownership, unlike ChangeFirst, so disposing the result releases its own native
  /// memory.
  /// </summary>
  public Plate_PinpointConstraint First() {
    return new Plate_PinpointConstraint(OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_First(swigCPtr), true);
  }

  /// <summary>
  /// The non-owning wrapper keeps this sequence as parent, so the sequence stays reachable while
  /// the CRef's wrapper is in use, and disposing that wrapper never deletes the element.
  /// </summary>
  public Plate_PinpointConstraint.CRef ChangeFirst() {
    return new Plate_PinpointConstraint.CRef(new Plate_PinpointConstraint(OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_ChangeFirst(swigCPtr), false, this));
  }

  public Plate_PinpointConstraint Last() {
    return new Plate_PinpointConstraint(OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_Last(swigCPtr), true);
  }

  public Plate_PinpointConstraint.CRef ChangeLast() {
    return new Plate_PinpointConstraint.CRef(new Plate_PinpointConstraint(OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_ChangeLast(swigCPtr), false, this));
  }

  /// <summary>
  /// Uses the same owning and non-owning split as First and ChangeFirst, at position theIndex.
  /// </summary>
  public Plate_PinpointConstraint Value(int theIndex) {
    return new Plate_PinpointConstraint(OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_Value(swigCPtr, theIndex), true);
  }

  public Plate_PinpointConstraint.CRef ChangeValue(int theIndex) {
    return new Plate_PinpointConstraint.CRef(new Plate_PinpointConstraint(OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_ChangeValue(swigCPtr, theIndex), false, this));
  }

  /// <summary>
  /// A null theItem is passed as a null pointer, and the native call decides how an out-of-range
  /// theIndex is handled.
  /// </summary>
  public void SetValue(int theIndex, Plate_PinpointConstraint theItem) {
    OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_SetValue(swigCPtr, theIndex, Plate_PinpointConstraint.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
