/*
 * Wraps a native one-dimensional array of float values behind a managed handle, sending every call
 * through OCCwrapCSharpPINVOKE with the stored pointer. The constructor records the pointer and
 * whether this wrapper owns it. Dispose, called directly or from the finalizer, frees the native
 * array only when the wrapper owns it. It then zeroes the handle, so any later call passes a zero
 * pointer. Element reads return floats by value, and SetValue is the one member shown here that
 * writes an element.
 */
namespace TShort {

using System;
using System.Runtime.InteropServices;

using SWIG;


public class TShort_Array1OfShortReal : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper reachable until each
  /// P/Invoke call that receives it returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when disposing must delete the native array; false for a pointer this wrapper only
  /// borrows.
  /// </summary>
  protected bool swigCMemOwn;
  internal TShort_Array1OfShortReal(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TShort_Array1OfShortReal obj) {
    // A null wrapper maps to a zero handle, so the native side receives a null pointer rather than
    // the call failing here with a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TShort_Array1OfShortReal() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes a Dispose call from user code with one from the finalizer.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The flag is cleared before the delete call, so a second Dispose can't free the same
          // array twice.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_TShort_Array1OfShortReal(swigCPtr);
        }
        // A zeroed handle marks the wrapper as released, and any later Dispose skips the whole
        // branch.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_float_t__Iterator_float_false_t begin() {
    // The iterator wrapper is created as owner of the pointer it receives, so each call yields a
    // fresh iterator that is freed when that wrapper is disposed.
    SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_float_t__Iterator_float_false_t ret = new SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_float_t__Iterator_float_false_t(OCCwrapCSharpPINVOKE.TShort_Array1OfShortReal_begin(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_float_t__Iterator_float_false_t end() {
    SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_float_t__Iterator_float_false_t ret = new SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_float_t__Iterator_float_false_t(OCCwrapCSharpPINVOKE.TShort_Array1OfShortReal_end(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_float_t__Iterator_float_true_t cbegin() {
    // Like begin and end, but cbegin and cend use the iterator type whose last template flag is
    // true; each call also returns a new owning wrapper.
    SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_float_t__Iterator_float_true_t ret = new SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_float_t__Iterator_float_true_t(OCCwrapCSharpPINVOKE.TShort_Array1OfShortReal_cbegin(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_float_t__Iterator_float_true_t cend() {
    SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_float_t__Iterator_float_true_t ret = new SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_float_t__Iterator_float_true_t(OCCwrapCSharpPINVOKE.TShort_Array1OfShortReal_cend(swigCPtr), true);
    return ret;
  }

  public void Init(float theValue) {
    OCCwrapCSharpPINVOKE.TShort_Array1OfShortReal_Init(swigCPtr, theValue);
  }

  public int Size() {
    int ret = OCCwrapCSharpPINVOKE.TShort_Array1OfShortReal_Size(swigCPtr);
    return ret;
  }

  public int Length() {
    int ret = OCCwrapCSharpPINVOKE.TShort_Array1OfShortReal_Length(swigCPtr);
    return ret;
  }

  public int Lower() {
    // Lower and Upper are not cached on the managed side, so each call crosses into native code.
    int ret = OCCwrapCSharpPINVOKE.TShort_Array1OfShortReal_Lower(swigCPtr);
    return ret;
  }

  public int Upper() {
    int ret = OCCwrapCSharpPINVOKE.TShort_Array1OfShortReal_Upper(swigCPtr);
    return ret;
  }

  public bool IsDeletable() {
    bool ret = OCCwrapCSharpPINVOKE.TShort_Array1OfShortReal_IsDeletable(swigCPtr);
    return ret;
  }

  public bool IsAllocated() {
    bool ret = OCCwrapCSharpPINVOKE.TShort_Array1OfShortReal_IsAllocated(swigCPtr);
    return ret;
  }

  public float First() {
    float ret = OCCwrapCSharpPINVOKE.TShort_Array1OfShortReal_First(swigCPtr);
    return ret;
  }

  public float ChangeFirst() {
    // The float comes back by value, so changing the result leaves the array untouched; SetValue
    // stores an element.
    float ret = OCCwrapCSharpPINVOKE.TShort_Array1OfShortReal_ChangeFirst(swigCPtr);
    return ret;
  }

  public float Last() {
    float ret = OCCwrapCSharpPINVOKE.TShort_Array1OfShortReal_Last(swigCPtr);
    return ret;
  }

  public float ChangeLast() {
    float ret = OCCwrapCSharpPINVOKE.TShort_Array1OfShortReal_ChangeLast(swigCPtr);
    return ret;
  }

  public float Value(int theIndex) {
    // theIndex is passed on unchecked, and no managed bounds test against Lower or Upper happens
    // here.
    float ret = OCCwrapCSharpPINVOKE.TShort_Array1OfShortReal_Value(swigCPtr, theIndex);
    return ret;
  }

  public float ChangeValue(int theIndex) {
    float ret = OCCwrapCSharpPINVOKE.TShort_Array1OfShortReal_ChangeValue(swigCPtr, theIndex);
    return ret;
  }

  public void SetValue(int theIndex, float theItem) {
    OCCwrapCSharpPINVOKE.TShort_Array1OfShortReal_SetValue(swigCPtr, theIndex, theItem);
  }

}

}
