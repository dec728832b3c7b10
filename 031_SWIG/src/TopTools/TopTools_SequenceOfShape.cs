/*
 * Exposes a native sequence of shapes to managed code. Every member passes swigCPtr to a matching
 * OCCwrapCSharpPINVOKE entry, and members that marshal a wrapped argument then rethrow any pending
 * native exception. First, Last and Value return wrappers created with ownership true. The Change
 * variants instead wrap the returned pointer with ownership false, pass this sequence along, and
 * hand back a CRef. Disposal deletes the native sequence only when this wrapper owns it.
 */
namespace TopTools {
using System;
using System.Runtime.InteropServices;
using SWIG;

public class TopTools_SequenceOfShape : NCollection.NCollection_BaseSequence {
    private HandleRef swigCPtr;

    /// <summary>
    /// The base class receives the upcast pointer, while swigCPtr keeps the raw pointer used by
    /// this class's own calls.
    /// </summary>
    internal TopTools_SequenceOfShape(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper becomes a zero handle, so native code receives a null pointer rather than the
    /// call throwing here.
    /// </summary>
    internal static HandleRef getCPtr(TopTools_SequenceOfShape obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~TopTools_SequenceOfShape() {
      Dispose();
    }

  /// <summary>
  /// The lock stops the finalizer and an explicit call from both deleting the object. The flag is
  /// cleared before delete_TopTools_SequenceOfShape, so the inherited flag is already false when
  /// base.Dispose runs, and a repeated call finds a zero handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_TopTools_SequenceOfShape(swigCPtr);
          }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Each call returns a new wrapper that owns a native iterator. begin and end share one wrapped
  /// iterator type, and cbegin and cend share another, so an iterator from one pair cannot be
  /// passed where the other pair's type is expected.
  /// </summary>
  public SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_TopoDS_Shape_t__Iterator_TopoDS_Shape_false_t begin() {
    return new SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_TopoDS_Shape_t__Iterator_TopoDS_Shape_false_t(OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_begin(swigCPtr), true);
  }

  public SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_TopoDS_Shape_t__Iterator_TopoDS_Shape_false_t end() {
    return new SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_TopoDS_Shape_t__Iterator_TopoDS_Shape_false_t(OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_end(swigCPtr), true);
  }

  public SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_TopoDS_Shape_t__Iterator_TopoDS_Shape_true_t cbegin() {
    return new SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_TopoDS_Shape_t__Iterator_TopoDS_Shape_true_t(OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_cbegin(swigCPtr), true);
  }

  public SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_TopoDS_Shape_t__Iterator_TopoDS_Shape_true_t cend() {
    return new SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_TopoDS_Shape_t__Iterator_TopoDS_Shape_true_t(OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_cend(swigCPtr), true);
  }

  /// <summary>
  /// Like the other calls here that marshal a wrapped argument, this constructor checks for a
  /// pending native exception. The parameterless constructor below takes no argument and skips that
  /// check.
  /// </summary>
  public TopTools_SequenceOfShape(SWIGTYPE_p_Handle_NCollection_BaseAllocator theAllocator) : this(OCCwrapCSharpPINVOKE.new_TopTools_SequenceOfShape__SWIG_0(SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAllocator)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TopTools_SequenceOfShape() : this(OCCwrapCSharpPINVOKE.new_TopTools_SequenceOfShape__SWIG_1(), true) {
  }

  /// <summary>
  /// Size and Length are separate native entry points; neither count is computed on the managed
  /// side.
  /// </summary>
  public int Size() {
    return OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_Size(swigCPtr);
  }

  public int Length() {
    return OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_Length(swigCPtr);
  }

  /// <summary>
  /// The index bounds come from native code. A loop over Value or ChangeValue should run from
  /// Lower() to Upper() rather than assume any starting index.
  /// </summary>
  public int Lower() {
    return OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_Lower(swigCPtr);
  }

  public int Upper() {
    return OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_Upper(swigCPtr);
  }

  public bool IsEmpty() {
    return OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_IsEmpty(swigCPtr);
  }

  /// <summary>
  /// Reverse and Exchange change the native sequence in place and return nothing.
  /// </summary>
  public void Reverse() {
    OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_Reverse(swigCPtr);
  }

  public void Exchange(int I, int J) {
    OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_Exchange(swigCPtr, I, J);
  }

  /// <summary>
  /// Static: it acts only on the given node and allocator handles and never touches swigCPtr.
  /// </summary>
  public static void delNode(SWIGTYPE_p_NCollection_SeqNode theNode, SWIGTYPE_p_Handle_NCollection_BaseAllocator theAl) {
    OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_delNode(SWIGTYPE_p_NCollection_SeqNode.getCPtr(theNode), SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAl));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overload that takes an allocator checks for a pending exception; the parameterless Clear
  /// below does not.
  /// </summary>
  public void Clear(SWIGTYPE_p_Handle_NCollection_BaseAllocator theAllocator) {
    OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_Clear__SWIG_0(swigCPtr, SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAllocator));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_Clear__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The result wraps whatever pointer native Assign returns, with ownership false. Disposing the
  /// returned object therefore never deletes that native object.
  /// </summary>
  public TopTools_SequenceOfShape Assign(TopTools_SequenceOfShape theOther) {
    TopTools_SequenceOfShape ret = new TopTools_SequenceOfShape(OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_Assign(swigCPtr, TopTools_SequenceOfShape.getCPtr(theOther)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removal can be by iterator position, by a single index or by an index range. The two index
  /// overloads pass only integers and, unlike the iterator overload, do not check for a pending
  /// exception.
  /// </summary>
  public void Remove(SWIGTYPE_p_NCollection_SequenceT_TopoDS_Shape_t__Iterator thePosition) {
    OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_Remove__SWIG_0(swigCPtr, SWIGTYPE_p_NCollection_SequenceT_TopoDS_Shape_t__Iterator.getCPtr(thePosition));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(int theIndex) {
    OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_Remove__SWIG_1(swigCPtr, theIndex);
  }

  public void Remove(int theFromIndex, int theToIndex) {
    OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_Remove__SWIG_2(swigCPtr, theFromIndex, theToIndex);
  }

  /// <summary>
  /// Append and Prepend pass the shape as its native pointer through TopoDS_Shape.getCPtr.
  /// </summary>
  public void Append(TopoDS.TopoDS_Shape theItem) {
    OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_Append(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(TopoDS.TopoDS_Shape theItem) {
    OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_Prepend(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// InsertBefore takes an index only, while InsertAfter below comes in an iterator-position
  /// overload and an index overload.
  /// </summary>
  public void InsertBefore(int theIndex, TopoDS.TopoDS_Shape theItem) {
    OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_InsertBefore(swigCPtr, theIndex, TopoDS.TopoDS_Shape.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(SWIGTYPE_p_NCollection_SequenceT_TopoDS_Shape_t__Iterator thePosition, TopoDS.TopoDS_Shape theItem) {
    OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_InsertAfter__SWIG_0(swigCPtr, SWIGTYPE_p_NCollection_SequenceT_TopoDS_Shape_t__Iterator.getCPtr(thePosition), TopoDS.TopoDS_Shape.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, TopoDS.TopoDS_Shape theItem) {
    OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_InsertAfter__SWIG_1(swigCPtr, theIndex, TopoDS.TopoDS_Shape.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes true for ownership. ChangeFirst, by contrast, passes false together with this sequence.
  /// </summary>
  public TopoDS.TopoDS_Shape First() {
    return new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_First(swigCPtr), true);
  }

  /// <summary>
  /// The shape is created with ownership false and this sequence as its third argument, then
  /// wrapped in a CRef, so disposing it does not delete the element.
  /// </summary>
  public TopoDS.TopoDS_Shape.CRef ChangeFirst() {
    return new TopoDS.TopoDS_Shape.CRef(new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_ChangeFirst(swigCPtr), false, this));
  }

  public TopoDS.TopoDS_Shape Last() {
    return new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_Last(swigCPtr), true);
  }

  public TopoDS.TopoDS_Shape.CRef ChangeLast() {
    return new TopoDS.TopoDS_Shape.CRef(new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_ChangeLast(swigCPtr), false, this));
  }

  /// <summary>
  /// theIndex is forwarded unchecked; any range handling happens in native code.
  /// </summary>
  public TopoDS.TopoDS_Shape Value(int theIndex) {
    return new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_Value(swigCPtr, theIndex), true);
  }

  public TopoDS.TopoDS_Shape.CRef ChangeValue(int theIndex) {
    return new TopoDS.TopoDS_Shape.CRef(new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_ChangeValue(swigCPtr, theIndex), false, this));
  }

  /// <summary>
  /// Replaces the element at theIndex through the native call, then rethrows any pending exception.
  /// </summary>
  public void SetValue(int theIndex, TopoDS.TopoDS_Shape theItem) {
    OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_SetValue(swigCPtr, theIndex, TopoDS.TopoDS_Shape.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
