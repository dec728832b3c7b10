/*
 * Wraps a native map of labels so managed code can add, remove, count, swap, copy and intersect
 * label sets. Each operation forwards the native pointer in swigCPtr to a matching entry point in
 * SWIG.OCCwrapCSharpPINVOKE. The base class receives an upcast pointer, while this class keeps the
 * raw one for its own calls. Calls that can raise a native error check SWIGPendingException as
 * soon as they return and rethrow it as a managed exception. Ownership follows the flag given at
 * construction: only an owning wrapper deletes the native map, on Dispose or at finalization.
 */
namespace TDF;

using System;
using System.Runtime.InteropServices;

public class TDF_LabelMap : NCollection.NCollection_BaseMap {
  /// <summary>
  /// Raw native pointer used by this class's own calls; Dispose sets it to zero, and later Dispose
  /// calls then skip the delete.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// TDF_LabelMap_SWIGUpcast converts the pointer before the base sees it, so the base holds a
  /// pointer of its own type while swigCPtr keeps the unconverted one.
  /// </summary>
  internal TDF_LabelMap(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.TDF_LabelMap_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TDF_LabelMap obj) {
    // A null wrapper becomes a zero handle, so passing null to Exchange, Assign or Intersection
    // sends the native side a null pointer rather than throwing here.
    return obj == null ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TDF_LabelMap() {
    Dispose();
  }

  public override void Dispose() {
    // The ownership flag is cleared before the native delete, so a second call, from the user or
    // the finalizer, finds a zero handle and deletes nothing; the base then disposes its own
    // handle.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TDF_LabelMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_MapT_TDF_Label_TDF_LabelMapHasher_t__Iterator_TDF_Label_true_t cbegin() {
    // Both iterators are wrapped with ownership true, so each returned object is responsible for
    // its own native iterator.
    return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_MapT_TDF_Label_TDF_LabelMapHasher_t__Iterator_TDF_Label_true_t(SWIG.OCCwrapCSharpPINVOKE.TDF_LabelMap_cbegin(swigCPtr), true);
  }

  public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_MapT_TDF_Label_TDF_LabelMapHasher_t__Iterator_TDF_Label_true_t cend() {
    return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_MapT_TDF_Label_TDF_LabelMapHasher_t__Iterator_TDF_Label_true_t(SWIG.OCCwrapCSharpPINVOKE.TDF_LabelMap_cend(swigCPtr), true);
  }

  public void Exchange(TDF_LabelMap theOther) {
    SWIG.OCCwrapCSharpPINVOKE.TDF_LabelMap_Exchange(swigCPtr, TDF_LabelMap.getCPtr(theOther));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TDF_LabelMap Assign(TDF_LabelMap theOther) {
    // The result is wrapped with ownership false, so disposing it never deletes the native map it
    // refers to.
    TDF_LabelMap ret = new TDF_LabelMap(SWIG.OCCwrapCSharpPINVOKE.TDF_LabelMap_Assign(swigCPtr, TDF_LabelMap.getCPtr(theOther)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base ReSize and calls the map-specific native resize; the managed side passes N
  /// through without checking it.
  /// </summary>
  public new void ReSize(int N) {
    SWIG.OCCwrapCSharpPINVOKE.TDF_LabelMap_ReSize(swigCPtr, N);
  }

  public bool Add(SWIG.SWIGTYPE_p_TDF_Label K) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_LabelMap_Add(swigCPtr, SWIG.SWIGTYPE_p_TDF_Label.getCPtr(K));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIG.SWIGTYPE_p_TDF_Label Added(SWIG.SWIGTYPE_p_TDF_Label K) {
    // Unlike Add, which returns the native bool, Added returns a wrapper for the label the native
    // call yields, created with ownership false.
    SWIG.SWIGTYPE_p_TDF_Label ret = new SWIG.SWIGTYPE_p_TDF_Label(SWIG.OCCwrapCSharpPINVOKE.TDF_LabelMap_Added(swigCPtr, SWIG.SWIGTYPE_p_TDF_Label.getCPtr(K)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(SWIG.SWIGTYPE_p_TDF_Label K) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_LabelMap_Remove(swigCPtr, SWIG.SWIGTYPE_p_TDF_Label.getCPtr(K));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three Clear overloads select three native variants: one takes a release flag, one takes no
  /// argument and hides the base Clear, and one takes an allocator handle; only the allocator form
  /// checks for a pending native exception.
  /// </summary>
  public void Clear(bool doReleaseMemory) {
    SWIG.OCCwrapCSharpPINVOKE.TDF_LabelMap_Clear__SWIG_0(swigCPtr, doReleaseMemory);
  }

  public new void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.TDF_LabelMap_Clear__SWIG_1(swigCPtr);
  }

  public void Clear(SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator theAllocator) {
    SWIG.OCCwrapCSharpPINVOKE.TDF_LabelMap_Clear__SWIG_2(swigCPtr, SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAllocator));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public new int Size() {
    return SWIG.OCCwrapCSharpPINVOKE.TDF_LabelMap_Size(swigCPtr);
  }

  public void Intersection(TDF_LabelMap theLeft, TDF_LabelMap theRight) {
    // theLeft and theRight go through getCPtr, so either may be null and reaches native code as a
    // zero handle.
    SWIG.OCCwrapCSharpPINVOKE.TDF_LabelMap_Intersection(swigCPtr, TDF_LabelMap.getCPtr(theLeft), TDF_LabelMap.getCPtr(theRight));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}
