/*
 * Wraps a native map from TCollection_AsciiString keys to TopoDS_Shape values, forwarding every
 * operation to OCCwrapCSharpPINVOKE through the stored pointer. Lookups differ in how they hand
 * back shapes. Find with one argument returns a wrapper that owns its pointer. Seek, ChangeSeek
 * and Bound return non-owning wrappers, or null when native code gives back a zero pointer.
 * ChangeFind returns a non-owning wrapper that is given this map as its parent. Key-based calls
 * rethrow exceptions recorded by the native side, and Dispose deletes the native map once, only
 * when this wrapper owns it.
 */
namespace StepToTopoDS {
using System;
using System.Runtime.InteropServices;
public class StepToTopoDS_DataMapOfRINames : NCollection.NCollection_BaseMap {
  /// <summary>
  /// Pointer to the native map as this type; the base NCollection_BaseMap receives the upcast
  /// pointer in the constructor.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// This is the only constructor and it is internal, so an instance can only be made from a native
  /// map pointer already in hand.
  /// </summary>
  internal StepToTopoDS_DataMapOfRINames(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRINames_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StepToTopoDS_DataMapOfRINames obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepToTopoDS_DataMapOfRINames() {
    // The finalizer takes the same Dispose path, so an undisposed owning map is still deleted on
    // collection.
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before deletion so that repeated Dispose calls cannot delete the
          // native map twice.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_StepToTopoDS_DataMapOfRINames(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// begin and end return iterator wrappers that own the native iterator objects they receive, so
  /// each must be disposed on its own, apart from the map.
  /// </summary>
  public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_DataMapT_TCollection_AsciiString_TopoDS_Shape_TCollection_AsciiString_t__Iterator_TopoDS_Shape_false_t begin() {
    SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_DataMapT_TCollection_AsciiString_TopoDS_Shape_TCollection_AsciiString_t__Iterator_TopoDS_Shape_false_t ret = new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_DataMapT_TCollection_AsciiString_TopoDS_Shape_TCollection_AsciiString_t__Iterator_TopoDS_Shape_false_t(SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRINames_begin(swigCPtr), true);
    return ret;
  }

  public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_DataMapT_TCollection_AsciiString_TopoDS_Shape_TCollection_AsciiString_t__Iterator_TopoDS_Shape_false_t end() {
    SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_DataMapT_TCollection_AsciiString_TopoDS_Shape_TCollection_AsciiString_t__Iterator_TopoDS_Shape_false_t ret = new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_DataMapT_TCollection_AsciiString_TopoDS_Shape_TCollection_AsciiString_t__Iterator_TopoDS_Shape_false_t(SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRINames_end(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// cbegin and cend work the same way but return a separate iterator wrapper type from begin and
  /// end.
  /// </summary>
  public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_DataMapT_TCollection_AsciiString_TopoDS_Shape_TCollection_AsciiString_t__Iterator_TopoDS_Shape_true_t cbegin() {
    SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_DataMapT_TCollection_AsciiString_TopoDS_Shape_TCollection_AsciiString_t__Iterator_TopoDS_Shape_true_t ret = new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_DataMapT_TCollection_AsciiString_TopoDS_Shape_TCollection_AsciiString_t__Iterator_TopoDS_Shape_true_t(SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRINames_cbegin(swigCPtr), true);
    return ret;
  }

  public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_DataMapT_TCollection_AsciiString_TopoDS_Shape_TCollection_AsciiString_t__Iterator_TopoDS_Shape_true_t cend() {
    SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_DataMapT_TCollection_AsciiString_TopoDS_Shape_TCollection_AsciiString_t__Iterator_TopoDS_Shape_true_t ret = new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_DataMapT_TCollection_AsciiString_TopoDS_Shape_TCollection_AsciiString_t__Iterator_TopoDS_Shape_true_t(SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRINames_cend(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Both maps' pointers are handed to native code; a null theOther arrives as a null pointer, and
  /// any recorded native exception is rethrown.
  /// </summary>
  public void Exchange(StepToTopoDS_DataMapOfRINames theOther) {
    SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRINames_Exchange(swigCPtr, StepToTopoDS_DataMapOfRINames.getCPtr(theOther));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// N is passed unchanged to the native resize.
  /// </summary>
  public void ReSize(int N) {
    SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRINames_ReSize(swigCPtr, N);
  }

  public bool Bind(TCollection.TCollection_AsciiString theKey, TopoDS.TopoDS_Shape theItem) {
    // The key and shape pointers are passed to native code, and its boolean result is returned
    // after the pending-exception check.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRINames_Bind(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(theKey), TopoDS.TopoDS_Shape.getCPtr(theItem));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopoDS.TopoDS_Shape Bound(TCollection.TCollection_AsciiString theKey, TopoDS.TopoDS_Shape theItem) {
    IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRINames_Bound(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(theKey), TopoDS.TopoDS_Shape.getCPtr(theItem));
    // A zero pointer from native code becomes null; otherwise the wrapper does not own the shape,
    // so disposing it leaves the map's storage alone.
    TopoDS.TopoDS_Shape ret = (cPtr == IntPtr.Zero) ? null : new TopoDS.TopoDS_Shape(cPtr, false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsBound(TCollection.TCollection_AsciiString theKey) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRINames_IsBound(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(theKey));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool UnBind(TCollection.TCollection_AsciiString theKey) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRINames_UnBind(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(theKey));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopoDS.TopoDS_Shape Seek(TCollection.TCollection_AsciiString theKey) {
    IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRINames_Seek(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(theKey));
    // Null when native code returns a zero pointer; a non-null result is a non-owning view of
    // native storage and is usable only while that storage lives.
    TopoDS.TopoDS_Shape ret = (cPtr == IntPtr.Zero) ? null : new TopoDS.TopoDS_Shape(cPtr, false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopoDS.TopoDS_Shape Find(TCollection.TCollection_AsciiString theKey) {
    // Builds an owning wrapper from the returned pointer, so disposing the result frees the native
    // shape it points to; the pending-exception check runs after the wrapper is built.
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRINames_Find__SWIG_0(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(theKey)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Find(TCollection.TCollection_AsciiString theKey, ref TopoDS.TopoDS_Shape theValue) {
    // Despite ref, theValue is never reassigned here: native code receives the pointer of the
    // shape object it refers to, and a null theValue passes a null pointer.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRINames_Find__SWIG_1(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(theKey), TopoDS.TopoDS_Shape.getCPtr(theValue));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopoDS.TopoDS_Shape ChangeSeek(TCollection.TCollection_AsciiString theKey) {
    IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRINames_ChangeSeek(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(theKey));
    // Same null-or-non-owning rule as Seek, reached through a separate native entry point.
    TopoDS.TopoDS_Shape ret = (cPtr == IntPtr.Zero) ? null : new TopoDS.TopoDS_Shape(cPtr, false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopoDS.TopoDS_Shape.CRef ChangeFind(TCollection.TCollection_AsciiString theKey) {
    // The shape wrapper does not own its pointer and is given this map as its parent before being
    // wrapped in TopoDS_Shape.CRef.
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRINames_ChangeFind(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(theKey)), false, this);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new TopoDS.TopoDS_Shape.CRef(ret);
  }

  /// <summary>
  /// Three Clear overloads reach three native entry points, one taking doReleaseMemory, one taking
  /// nothing and one taking an allocator handle; of the three, only the allocator form checks for a
  /// pending native exception.
  /// </summary>
  public void Clear(bool doReleaseMemory) {
    SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRINames_Clear__SWIG_0(swigCPtr, doReleaseMemory);
  }

  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRINames_Clear__SWIG_1(swigCPtr);
  }

  public void Clear(SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator theAllocator) {
    SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRINames_Clear__SWIG_2(swigCPtr, SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAllocator));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    // The native element count is returned as is.
    int ret = SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRINames_Size(swigCPtr);
    return ret;
  }

}

}
