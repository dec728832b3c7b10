/*
 * Wraps a native edge-data array behind a handle, and every member hands `swigCPtr` to a static
 * function on `SWIG.OCCwrapCSharpPINVOKE`. The `swigCMemOwn` flag set at construction decides
 * whether `Dispose` or the finalizer frees the native array. Element accessors return wrappers
 * built with ownership false and this array as parent. `Init` and `SetValue` check the
 * pending-exception slot after the native call and rethrow any error as a managed exception.
 */
namespace HLRBRep {
public class HLRBRep_Array1OfEData : global::System.IDisposable {
  /// <summary>
  /// A `HandleRef` pairs the native pointer with this wrapper, so the wrapper cannot be collected
  /// while a native call that uses it is running.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True means this wrapper is responsible for deleting the native array. False means another
  /// owner frees it and `Dispose` only drops the pointer.
  /// </summary>
  protected bool swigCMemOwn;

  internal HLRBRep_Array1OfEData(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native side receives a null pointer rather than
  /// the call throwing here.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(HLRBRep_Array1OfEData obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees the native array if it is still owned and the caller never called `Dispose`.
  /// </summary>
  ~HLRBRep_Array1OfEData() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the wrapper is already disposed, so a second `Dispose` deletes
      // nothing.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so the native delete runs at most once for this
          // wrapper.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_HLRBRep_Array1OfEData(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The returned iterator wrapper is created with ownership true, so it frees its own native
  /// iterator. `end`, `cbegin` and `cend` follow the same pattern and differ only in the native
  /// function and the iterator type.
  /// </summary>
  public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_HLRBRep_EdgeData_t__Iterator_HLRBRep_EdgeData_false_t begin() {
    return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_HLRBRep_EdgeData_t__Iterator_HLRBRep_EdgeData_false_t(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Array1OfEData_begin(swigCPtr), true);
  }

  public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_HLRBRep_EdgeData_t__Iterator_HLRBRep_EdgeData_false_t end() {
    return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_HLRBRep_EdgeData_t__Iterator_HLRBRep_EdgeData_false_t(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Array1OfEData_end(swigCPtr), true);
  }

  public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_HLRBRep_EdgeData_t__Iterator_HLRBRep_EdgeData_true_t cbegin() {
    return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_HLRBRep_EdgeData_t__Iterator_HLRBRep_EdgeData_true_t(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Array1OfEData_cbegin(swigCPtr), true);
  }

  public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_HLRBRep_EdgeData_t__Iterator_HLRBRep_EdgeData_true_t cend() {
    return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_HLRBRep_EdgeData_t__Iterator_HLRBRep_EdgeData_true_t(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Array1OfEData_cend(swigCPtr), true);
  }

  public void Init(HLRBRep_EdgeData theValue) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Array1OfEData_Init(swigCPtr, HLRBRep_EdgeData.getCPtr(theValue));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// `Size` and `Length` call separate native functions; the values are passed through unchanged.
  /// </summary>
  public int Size() {
    return SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Array1OfEData_Size(swigCPtr);
  }

  public int Length() {
    return SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Array1OfEData_Length(swigCPtr);
  }

  public int Lower() {
    return SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Array1OfEData_Lower(swigCPtr);
  }

  public int Upper() {
    return SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Array1OfEData_Upper(swigCPtr);
  }

  public bool IsDeletable() {
    return SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Array1OfEData_IsDeletable(swigCPtr);
  }

  public bool IsAllocated() {
    return SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Array1OfEData_IsAllocated(swigCPtr);
  }

  /// <summary>
  /// Each element accessor builds a wrapper with ownership false and this array as parent, so
  /// disposing the returned item never frees the array's storage.
  /// </summary>
  public HLRBRep_EdgeData First() {
    return new HLRBRep_EdgeData(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Array1OfEData_First(swigCPtr), false, this);
  }

  public HLRBRep_EdgeData ChangeFirst() {
    return new HLRBRep_EdgeData(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Array1OfEData_ChangeFirst(swigCPtr), false, this);
  }

  public HLRBRep_EdgeData Last() {
    return new HLRBRep_EdgeData(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Array1OfEData_Last(swigCPtr), false, this);
  }

  public HLRBRep_EdgeData ChangeLast() {
    return new HLRBRep_EdgeData(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Array1OfEData_ChangeLast(swigCPtr), false, this);
  }

  /// <summary>
  /// `theIndex` goes to the native side unchecked; the managed code does no comparison with `Lower`
  /// or `Upper`.
  /// </summary>
  public HLRBRep_EdgeData Value(int theIndex) {
    return new HLRBRep_EdgeData(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Array1OfEData_Value(swigCPtr, theIndex), false, this);
  }

  public HLRBRep_EdgeData ChangeValue(int theIndex) {
    return new HLRBRep_EdgeData(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Array1OfEData_ChangeValue(swigCPtr, theIndex), false, this);
  }

  public void SetValue(int theIndex, HLRBRep_EdgeData theItem) {
    // A null `theItem` reaches the native call as a zero pointer, and any native error raised
    // there is rethrown by the next line.
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Array1OfEData_SetValue(swigCPtr, theIndex, HLRBRep_EdgeData.getCPtr(theItem));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
