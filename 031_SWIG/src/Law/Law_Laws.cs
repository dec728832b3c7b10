/*
 * Wraps a native list of Law_Function handles. The class keeps its own pointer to the list, while
 * the NCollection_BaseList base gets the upcast pointer. List methods use swigCPtr; inherited
 * methods use the base view of the same object. Elements go in by their Standard_Transient
 * pointers and come back as new Law_Function wrappers. Iterator methods return opaque native
 * iterator wrappers. Ownership is tracked by the inherited swigCMemOwn flag.
 */
namespace Law {

using System;
using System.Runtime.InteropServices;
using SWIG;

public class Law_Laws : NCollection.NCollection_BaseList {
  /// <summary>
  /// Pointer to the object as Law_Laws. It hides any base field of the same name, so this class's
  /// methods never use the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Law_Laws_SWIGUpcast converts the pointer for the base constructor; the unconverted pointer is
  /// stored here.
  /// </summary>
  internal Law_Laws(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.Law_Laws_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null list maps to a zero handle; Append and InsertBefore/InsertAfter pass theOther through
  /// this.
  /// </summary>
  internal static HandleRef getCPtr(Law_Laws obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Law_Laws() {
    Dispose();
  }

  /// <summary>
  /// Deletes through delete_Law_Laws and clears the shared ownership flag first. base.Dispose works
  /// on its own upcast handle, and with the flag already cleared it does not delete the list again.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Law_Laws(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// begin and end return non-const iterators, cbegin and cend return const ones. Each result owns
  /// a new native iterator but holds no reference to this wrapper, so keep the list alive while
  /// iterating.
  /// </summary>
  public SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_Handle_Law_Function_t_Handle_Law_Function_false_t begin() {
    return new SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_Handle_Law_Function_t_Handle_Law_Function_false_t(OCCwrapCSharpPINVOKE.Law_Laws_begin(swigCPtr), true);
  }

  public SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_Handle_Law_Function_t_Handle_Law_Function_false_t end() {
    return new SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_Handle_Law_Function_t_Handle_Law_Function_false_t(OCCwrapCSharpPINVOKE.Law_Laws_end(swigCPtr), true);
  }

  public SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_Handle_Law_Function_t_Handle_Law_Function_true_t cbegin() {
    return new SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_Handle_Law_Function_t_Handle_Law_Function_true_t(OCCwrapCSharpPINVOKE.Law_Laws_cbegin(swigCPtr), true);
  }

  public SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_Handle_Law_Function_t_Handle_Law_Function_true_t cend() {
    return new SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_TListIteratorT_Handle_Law_Function_t_Handle_Law_Function_true_t(OCCwrapCSharpPINVOKE.Law_Laws_cend(swigCPtr), true);
  }

  /// <summary>
  /// The allocator crosses as its native handle pointer; the overload below takes none.
  /// </summary>
  public Law_Laws(SWIGTYPE_p_Handle_NCollection_BaseAllocator theAllocator) : this(OCCwrapCSharpPINVOKE.new_Law_Laws__SWIG_0(SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAllocator)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Law_Laws() : this(OCCwrapCSharpPINVOKE.new_Law_Laws__SWIG_1(), true) {
  }

  public int Size() {
    int ret = OCCwrapCSharpPINVOKE.Law_Laws_Size(swigCPtr);
    return ret;
  }

  /// <summary>
  /// This Clear passes an allocator along; the overload below passes none.
  /// </summary>
  public void Clear(SWIGTYPE_p_Handle_NCollection_BaseAllocator theAllocator) {
    OCCwrapCSharpPINVOKE.Law_Laws_Clear__SWIG_0(swigCPtr, SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAllocator));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCCwrapCSharpPINVOKE.Law_Laws_Clear__SWIG_1(swigCPtr);
  }

  public Law_Function Append(Law_Function theItem) {
    // The returned wrapper is a new owning object for the stored element, not theItem itself. Both
    // C# objects have to be disposed separately.
    Law_Function ret = new Law_Function(OCCwrapCSharpPINVOKE.Law_Laws_Append__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theItem)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Append(Law_Laws theOther) {
    OCCwrapCSharpPINVOKE.Law_Laws_Append__SWIG_1(swigCPtr, Law_Laws.getCPtr(theOther));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Law_Function Prepend(Law_Function theItem) {
    Law_Function ret = new Law_Function(OCCwrapCSharpPINVOKE.Law_Laws_Prepend(swigCPtr, Standard.Standard_Transient.getCPtr(theItem)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void RemoveFirst() {
    OCCwrapCSharpPINVOKE.Law_Laws_RemoveFirst(swigCPtr);
  }

  /// <summary>
  /// Removes by iterator. The overload below matches by the element's Standard_Transient pointer
  /// and returns the native bool.
  /// </summary>
  public void Remove(SWIGTYPE_p_NCollection_TListIteratorT_Handle_Law_Function_t theIter) {
    OCCwrapCSharpPINVOKE.Law_Laws_Remove__SWIG_0(swigCPtr, SWIGTYPE_p_NCollection_TListIteratorT_Handle_Law_Function_t.getCPtr(theIter));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(Law_Function theObject) {
    bool ret = OCCwrapCSharpPINVOKE.Law_Laws_Remove__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(theObject));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The other list and the iterator both cross as native pointers. InsertAfter below takes the
  /// same arguments.
  /// </summary>
  public void InsertBefore(Law_Laws theOther, SWIGTYPE_p_NCollection_TListIteratorT_Handle_Law_Function_t theIter) {
    OCCwrapCSharpPINVOKE.Law_Laws_InsertBefore(swigCPtr, Law_Laws.getCPtr(theOther), SWIGTYPE_p_NCollection_TListIteratorT_Handle_Law_Function_t.getCPtr(theIter));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(Law_Laws theOther, SWIGTYPE_p_NCollection_TListIteratorT_Handle_Law_Function_t theIter) {
    OCCwrapCSharpPINVOKE.Law_Laws_InsertAfter(swigCPtr, Law_Laws.getCPtr(theOther), SWIGTYPE_p_NCollection_TListIteratorT_Handle_Law_Function_t.getCPtr(theIter));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse() {
    OCCwrapCSharpPINVOKE.Law_Laws_Reverse(swigCPtr);
  }

  /// <summary>
  /// Looks the element up by the same Standard_Transient pointer that Remove uses.
  /// </summary>
  public bool Contains(Law_Function theObject) {
    bool ret = OCCwrapCSharpPINVOKE.Law_Laws_Contains(swigCPtr, Standard.Standard_Transient.getCPtr(theObject));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
