/*
 * Wraps a native list of shapes for C#, holding a pointer to the native list and forwarding each
 * operation through the P/Invoke class. A wrapper made by a public constructor owns its native
 * list, while one made from an existing pointer may only borrow it, and Dispose deletes the list
 * only when it is owned. Calls that take arguments check the pending-exception slot right after
 * the native call and rethrow in managed code. Shapes returned by Append and Prepend are
 * non-owning wrappers tied to this list, while the iterators from begin, end, cbegin and cend are
 * owning wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace TopTools {
public class TopTools_ListOfShape : NCollection.NCollection_BaseList {
  /// <summary>
  /// Pointer to the native list as this class's type; the base wrapper keeps its own upcast
  /// pointer, which need not equal this one.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer after the native upcast to the base list type, while this field
  /// keeps the original, so every call below passes the pointer type the list functions expect.
  /// </summary>
  internal TopTools_ListOfShape(global::System.IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.TopTools_ListOfShape_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TopTools_ListOfShape obj) {
    // A null list maps to a zero handle, so the native side receives a null pointer instead of C#
    // throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~TopTools_ListOfShape() {
    Dispose();
  }

  public override void Dispose() {
    // The lock stops a finalizer and an explicit Dispose, or two Dispose calls, from both reaching
    // the delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The inherited ownership flag is cleared before the delete, so a repeated Dispose
          // cannot free the list a second time.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TopTools_ListOfShape(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose skip this block; it happens for borrowed
        // lists too, which are never deleted here.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      // The base wrapper is disposed only after this class's pointer is cleared, still under the
      // lock.
      base.Dispose();
    }
  }

  /// <summary>
  /// Each call allocates a new native iterator and returns an owning wrapper, so each begin and end
  /// result has its own lifetime.
  /// </summary>
  public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_TopoDS_Shape_t_TopoDS_Shape_false_t begin() {
    return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_TopoDS_Shape_t_TopoDS_Shape_false_t(SWIG.OCCwrapCSharpPINVOKE.TopTools_ListOfShape_begin(swigCPtr), true);
  }

  public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_TopoDS_Shape_t_TopoDS_Shape_false_t end() {
    return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_TopoDS_Shape_t_TopoDS_Shape_false_t(SWIG.OCCwrapCSharpPINVOKE.TopTools_ListOfShape_end(swigCPtr), true);
  }

  /// <summary>
  /// The cbegin and cend forms return the iterator type whose last template argument is true rather
  /// than false.
  /// </summary>
  public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_TopoDS_Shape_t_TopoDS_Shape_true_t cbegin() {
    return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_TopoDS_Shape_t_TopoDS_Shape_true_t(SWIG.OCCwrapCSharpPINVOKE.TopTools_ListOfShape_cbegin(swigCPtr), true);
  }

  public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_TopoDS_Shape_t_TopoDS_Shape_true_t cend() {
    return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_TopoDS_Shape_t_TopoDS_Shape_true_t(SWIG.OCCwrapCSharpPINVOKE.TopTools_ListOfShape_cend(swigCPtr), true);
  }

  /// <summary>
  /// A null allocator wrapper becomes a zero pointer through getCPtr before the native constructor
  /// runs.
  /// </summary>
  public TopTools_ListOfShape(SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator theAllocator) : this(SWIG.OCCwrapCSharpPINVOKE.new_TopTools_ListOfShape__SWIG_0(SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAllocator)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TopTools_ListOfShape() : this(SWIG.OCCwrapCSharpPINVOKE.new_TopTools_ListOfShape__SWIG_1(), true) {
  }

  /// <summary>
  /// The new modifier hides the base Size, so a call through a base-typed reference still reaches
  /// the base method rather than this one.
  /// </summary>
  new public int Size() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TopTools_ListOfShape_Size(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Same allocator handling as the constructor: a null wrapper is passed as a zero pointer.
  /// </summary>
  public void Clear(SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator theAllocator) {
    SWIG.OCCwrapCSharpPINVOKE.TopTools_ListOfShape_Clear__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAllocator));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like Size, this hides the base Clear only for calls made through this type.
  /// </summary>
  new public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.TopTools_ListOfShape_Clear__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The native Append returns the stored element; it is wrapped with ownership off and this list
  /// as parent, then put in a CRef, so the returned shape refers to the list's element rather than
  /// a separate owned copy.
  /// </summary>
  public TopoDS.TopoDS_Shape.CRef Append(TopoDS.TopoDS_Shape theItem) {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.TopTools_ListOfShape_Append__SWIG_0(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(theItem)), false, this);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new TopoDS.TopoDS_Shape.CRef(ret);
  }

  /// <summary>
  /// The other list is passed by pointer through getCPtr, so a null list becomes a zero pointer.
  /// </summary>
  public void Append(TopTools_ListOfShape theOther) {
    SWIG.OCCwrapCSharpPINVOKE.TopTools_ListOfShape_Append__SWIG_1(swigCPtr, TopTools_ListOfShape.getCPtr(theOther));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same wrapping as Append: the new first element comes back non-owning, with this list as
  /// parent.
  /// </summary>
  public TopoDS.TopoDS_Shape.CRef Prepend(TopoDS.TopoDS_Shape theItem) {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.TopTools_ListOfShape_Prepend(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(theItem)), false, this);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new TopoDS.TopoDS_Shape.CRef(ret);
  }

  public void RemoveFirst() {
    SWIG.OCCwrapCSharpPINVOKE.TopTools_ListOfShape_RemoveFirst(swigCPtr);
  }

  /// <summary>
  /// The iterator is passed as a raw pointer; the element it points at is the one removed.
  /// </summary>
  public void Remove(SWIG.SWIGTYPE_p_NCollection_TListIteratorT_TopoDS_Shape_t theIter) {
    SWIG.OCCwrapCSharpPINVOKE.TopTools_ListOfShape_Remove__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_NCollection_TListIteratorT_TopoDS_Shape_t.getCPtr(theIter));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native result directly; false means the shape was not removed.
  /// </summary>
  public bool Remove(TopoDS.TopoDS_Shape theObject) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TopTools_ListOfShape_Remove__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(theObject));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both arguments are passed as raw pointers; theIter gives the insert position and theOther the
  /// elements to insert.
  /// </summary>
  public void InsertBefore(TopTools_ListOfShape theOther, SWIG.SWIGTYPE_p_NCollection_TListIteratorT_TopoDS_Shape_t theIter) {
    SWIG.OCCwrapCSharpPINVOKE.TopTools_ListOfShape_InsertBefore(swigCPtr, TopTools_ListOfShape.getCPtr(theOther), SWIG.SWIGTYPE_p_NCollection_TListIteratorT_TopoDS_Shape_t.getCPtr(theIter));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(TopTools_ListOfShape theOther, SWIG.SWIGTYPE_p_NCollection_TListIteratorT_TopoDS_Shape_t theIter) {
    SWIG.OCCwrapCSharpPINVOKE.TopTools_ListOfShape_InsertAfter(swigCPtr, TopTools_ListOfShape.getCPtr(theOther), SWIG.SWIGTYPE_p_NCollection_TListIteratorT_TopoDS_Shape_t.getCPtr(theIter));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse() {
    SWIG.OCCwrapCSharpPINVOKE.TopTools_ListOfShape_Reverse(swigCPtr);
  }

  /// <summary>
  /// Passes the shape pointer and returns the native answer, after the pending-exception check.
  /// </summary>
  public bool Contains(TopoDS.TopoDS_Shape theObject) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TopTools_ListOfShape_Contains(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(theObject));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
