/*
 * Wraps a native one-dimensional array of AppParCurves_MultiPoint held behind a pointer, and each
 * member forwards to SWIG.OCCwrapCSharpPINVOKE with that pointer. Dispose deletes the native array
 * only when this wrapper was built as its owner. Element accessors return MultiPoint wrappers
 * built without ownership and with this array as parent, while iterator wrappers are built as
 * owners. Init and SetValue check for a native error right after the native call and rethrow it as
 * a managed exception.
 */
namespace AppParCurves {

using System;
using System.Runtime.InteropServices;

///<summary>Wrapper class for NCollection_Array1 manipulation:
///Implementation of the Standard_Integer variant.
///This means that the Index type is Standard_Integer.
///This class supports basic C++-style iterator.
///</summary>
public class AppParCurves_Array1OfMultiPoint : IDisposable {
  /// <summary>
  /// The native pointer is kept in a HandleRef so the GC cannot collect this wrapper during a
  /// P/Invoke call that uses it; it becomes zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native array; it is cleared before the delete so the delete can
  /// run at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal AppParCurves_Array1OfMultiPoint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of a
  /// NullReferenceException being thrown here.
  /// </summary>
  internal static HandleRef getCPtr(AppParCurves_Array1OfMultiPoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AppParCurves_Array1OfMultiPoint() {
    Dispose();
  }

  /// <summary>
  /// The lock on this keeps two Dispose calls, explicit or from the finalizer, from both reaching
  /// the delete; after the first call the handle is zero and later calls only suppress
  /// finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_AppParCurves_Array1OfMultiPoint(swigCPtr);
        }
        // The handle is zeroed for non-owning wrappers too, so a repeated Dispose finds nothing to
        // do.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The iterator wrapper is created as owner (true), so disposing it frees the native iterator; no
  /// parent is passed, so nothing here keeps this array reachable while the iterator is in use.
  /// </summary>
  public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_AppParCurves_MultiPoint_t__Iterator_AppParCurves_MultiPoint_false_t begin() {
    return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_AppParCurves_MultiPoint_t__Iterator_AppParCurves_MultiPoint_false_t(SWIG.OCCwrapCSharpPINVOKE.AppParCurves_Array1OfMultiPoint_begin(swigCPtr), true);
  }

  public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_AppParCurves_MultiPoint_t__Iterator_AppParCurves_MultiPoint_false_t end() {
    return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_AppParCurves_MultiPoint_t__Iterator_AppParCurves_MultiPoint_false_t(SWIG.OCCwrapCSharpPINVOKE.AppParCurves_Array1OfMultiPoint_end(swigCPtr), true);
  }

  /// <summary>
  /// cbegin and cend return the iterator type built with true in place of false, with the same
  /// ownership as begin and end.
  /// </summary>
  public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_AppParCurves_MultiPoint_t__Iterator_AppParCurves_MultiPoint_true_t cbegin() {
    return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_AppParCurves_MultiPoint_t__Iterator_AppParCurves_MultiPoint_true_t(SWIG.OCCwrapCSharpPINVOKE.AppParCurves_Array1OfMultiPoint_cbegin(swigCPtr), true);
  }

  public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_AppParCurves_MultiPoint_t__Iterator_AppParCurves_MultiPoint_true_t cend() {
    return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_AppParCurves_MultiPoint_t__Iterator_AppParCurves_MultiPoint_true_t(SWIG.OCCwrapCSharpPINVOKE.AppParCurves_Array1OfMultiPoint_cend(swigCPtr), true);
  }

  public void Init(AppParCurves_MultiPoint theValue) {
    SWIG.OCCwrapCSharpPINVOKE.AppParCurves_Array1OfMultiPoint_Init(swigCPtr, AppParCurves_MultiPoint.getCPtr(theValue));
    // The native side stores a C++ exception instead of letting it unwind through managed frames;
    // this check rethrows it, so the failure surfaces at the Init call itself.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    return SWIG.OCCwrapCSharpPINVOKE.AppParCurves_Array1OfMultiPoint_Size(swigCPtr);
  }

  public int Length() {
    return SWIG.OCCwrapCSharpPINVOKE.AppParCurves_Array1OfMultiPoint_Length(swigCPtr);
  }

  /// <summary>
  /// Indices follow the array's own bounds: with Lower() 1 and Upper() 4, valid indices are 1
  /// through 4 and Length() is 4.
  /// </summary>
  public int Lower() {
    return SWIG.OCCwrapCSharpPINVOKE.AppParCurves_Array1OfMultiPoint_Lower(swigCPtr);
  }

  public int Upper() {
    return SWIG.OCCwrapCSharpPINVOKE.AppParCurves_Array1OfMultiPoint_Upper(swigCPtr);
  }

  public bool IsDeletable() {
    return SWIG.OCCwrapCSharpPINVOKE.AppParCurves_Array1OfMultiPoint_IsDeletable(swigCPtr);
  }

  public bool IsAllocated() {
    return SWIG.OCCwrapCSharpPINVOKE.AppParCurves_Array1OfMultiPoint_IsAllocated(swigCPtr);
  }

  /// <summary>
  /// First, Last and their Change variants build wrappers with ownership false and this array as
  /// parent, unlike begin(), whose wrapper owns its native object.
  /// </summary>
  public AppParCurves_MultiPoint First() {
    return new AppParCurves_MultiPoint(SWIG.OCCwrapCSharpPINVOKE.AppParCurves_Array1OfMultiPoint_First(swigCPtr), false, this);
  }

  public AppParCurves_MultiPoint ChangeFirst() {
    return new AppParCurves_MultiPoint(SWIG.OCCwrapCSharpPINVOKE.AppParCurves_Array1OfMultiPoint_ChangeFirst(swigCPtr), false, this);
  }

  public AppParCurves_MultiPoint Last() {
    return new AppParCurves_MultiPoint(SWIG.OCCwrapCSharpPINVOKE.AppParCurves_Array1OfMultiPoint_Last(swigCPtr), false, this);
  }

  public AppParCurves_MultiPoint ChangeLast() {
    return new AppParCurves_MultiPoint(SWIG.OCCwrapCSharpPINVOKE.AppParCurves_Array1OfMultiPoint_ChangeLast(swigCPtr), false, this);
  }

  /// <summary>
  /// theIndex uses the array's numbering from Lower() to Upper(), not a zero-based offset.
  /// </summary>
  public AppParCurves_MultiPoint Value(int theIndex) {
    return new AppParCurves_MultiPoint(SWIG.OCCwrapCSharpPINVOKE.AppParCurves_Array1OfMultiPoint_Value(swigCPtr, theIndex), false, this);
  }

  public AppParCurves_MultiPoint ChangeValue(int theIndex) {
    return new AppParCurves_MultiPoint(SWIG.OCCwrapCSharpPINVOKE.AppParCurves_Array1OfMultiPoint_ChangeValue(swigCPtr, theIndex), false, this);
  }

  /// <summary>
  /// Only the native pointer of theItem is passed; a null theItem becomes a zero pointer, and any
  /// native failure is rethrown on the next line.
  /// </summary>
  public void SetValue(int theIndex, AppParCurves_MultiPoint theItem) {
    SWIG.OCCwrapCSharpPINVOKE.AppParCurves_Array1OfMultiPoint_SetValue(swigCPtr, theIndex, AppParCurves_MultiPoint.getCPtr(theItem));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
