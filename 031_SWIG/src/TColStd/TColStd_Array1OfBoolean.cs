/*
 * Wraps a native OpenCASCADE one-dimensional array of booleans. The class keeps the native pointer
 * in a HandleRef and releases it through Dispose or the finalizer. Each member forwards straight
 * to an OCCwrapCSharpPINVOKE entry point, and elements cross the boundary as plain bool values. No
 * call in this class checks SWIGPendingException. Because the Change accessors return copies,
 * SetValue is the only member that writes a single element.
 */
namespace TColStd {
using System;
using System.Runtime.InteropServices;
using SWIG;
public class TColStd_Array1OfBoolean : IDisposable {
  /// <summary>
  /// Native array pointer, reset to a zero handle after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set when this wrapper owns the native array; only then does Dispose delete it.
  /// </summary>
  protected bool swigCMemOwn;

  internal TColStd_Array1OfBoolean(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps null to a zero handle for native calls.
  /// </summary>
  internal static HandleRef getCPtr(TColStd_Array1OfBoolean obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TColStd_Array1OfBoolean() {
    Dispose();
  }

  public virtual void Dispose() {
    // Ownership is cleared before the delete, so a second call, including one from the finalizer,
    // finds nothing to delete. The lock serialises concurrent calls.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_Array1OfBoolean(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Suppresses finalization even when the pointer was already cleared.
      GC.SuppressFinalize(this);
    }
  }

  public
SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_bool_t__Iterator_bool_false_t begin() {
    // Iterator wrappers own their native iterators (flag true) and need their own Dispose.
    return new SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_bool_t__Iterator_bool_false_t(SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfBoolean_begin(swigCPtr), true);
  }

  public
SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_bool_t__Iterator_bool_false_t end() {
    return new SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_bool_t__Iterator_bool_false_t(SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfBoolean_end(swigCPtr), true);
  }

  public
SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_bool_t__Iterator_bool_true_t cbegin() {
    return new SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_bool_t__Iterator_bool_true_t(SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfBoolean_cbegin(swigCPtr), true);
  }

  public
SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_bool_t__Iterator_bool_true_t cend() {
    return new SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_bool_t__Iterator_bool_true_t(SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfBoolean_cend(swigCPtr), true);
  }

  /// <summary>
  /// Sets every element to theValue.
  /// </summary>
  public void Init(bool theValue) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfBoolean_Init(swigCPtr, theValue);
  }

  public int Size() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfBoolean_Size(swigCPtr);
  }

  public int Length() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfBoolean_Length(swigCPtr);
  }

  /// <summary>
  /// Valid indices run from Lower() to Upper(); for example, bounds 0 and 9 give Length() 10.
  /// </summary>
  public int Lower() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfBoolean_Lower(swigCPtr);
  }

  public int Upper() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfBoolean_Upper(swigCPtr);
  }

  public bool IsDeletable() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfBoolean_IsDeletable(swigCPtr);
  }

  public bool IsAllocated() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfBoolean_IsAllocated(swigCPtr);
  }

  public bool First() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfBoolean_First(swigCPtr);
  }

  /// <summary>
  /// The result is a bool value, so assigning to it leaves the array unchanged; use SetValue to
  /// write the first element.
  /// </summary>
  public bool ChangeFirst() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfBoolean_ChangeFirst(swigCPtr);
  }

  public bool Last() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfBoolean_Last(swigCPtr);
  }

  public bool ChangeLast() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfBoolean_ChangeLast(swigCPtr);
  }

  public bool Value(int theIndex) {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfBoolean_Value(swigCPtr, theIndex);
  }

  /// <summary>
  /// Like ChangeFirst, this returns a copied value for theIndex, not a reference into the array.
  /// </summary>
  public bool ChangeValue(int theIndex) {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfBoolean_ChangeValue(swigCPtr, theIndex);
  }

  /// <summary>
  /// Writes one element by value; theIndex lies in Lower()..Upper().
  /// </summary>
  public void SetValue(int theIndex, bool theItem) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfBoolean_SetValue(swigCPtr, theIndex, theItem);
  }
}
}
