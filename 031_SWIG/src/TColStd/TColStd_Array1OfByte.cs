/*
 * Wraps a native OpenCASCADE one-dimensional array of bytes, keeping the native pointer in a
 * HandleRef that Dispose or the finalizer releases. Reads return byte values directly. The Change
 * accessors instead return non-owning SWIGTYPE_p_unsigned_char pointer wrappers to the element
 * inside the native array, so those wrappers are only meaningful while this array is alive. No
 * call here checks SWIGPendingException.
 */
namespace TColStd {
using System;
using System.Runtime.InteropServices;
using SWIG;
public class TColStd_Array1OfByte : IDisposable {
  /// <summary>
  /// Native pointer; Dispose clears it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag; a non-owning wrapper never deletes the native array.
  /// </summary>
  protected bool swigCMemOwn;

  internal TColStd_Array1OfByte(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null.
  /// </summary>
  internal static HandleRef getCPtr(TColStd_Array1OfByte obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TColStd_Array1OfByte() {
    Dispose();
  }

  public virtual void Dispose() {
    // Ownership is dropped before the native delete, so a repeated Dispose cannot delete the array
    // twice. The lock serialises concurrent calls.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_Array1OfByte(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even for a cleared wrapper, which keeps the finalizer from calling Dispose again.
      GC.SuppressFinalize(this);
    }
  }

  public
SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_unsigned_char_t__Iterator_unsigned_char_false_t begin() {
    // Iterators own their native objects (flag true) and are disposed on their own.
    return new SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_unsigned_char_t__Iterator_unsigned_char_false_t(SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfByte_begin(swigCPtr), true);
  }

  public
SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_unsigned_char_t__Iterator_unsigned_char_false_t end() {
    return new SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_unsigned_char_t__Iterator_unsigned_char_false_t(SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfByte_end(swigCPtr), true);
  }

  public
SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_unsigned_char_t__Iterator_unsigned_char_true_t cbegin() {
    // cbegin and cend give the read-only (_true_) iterator variant.
    return new SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_unsigned_char_t__Iterator_unsigned_char_true_t(SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfByte_cbegin(swigCPtr), true);
  }

  public
SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_unsigned_char_t__Iterator_unsigned_char_true_t cend() {
    return new SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_unsigned_char_t__Iterator_unsigned_char_true_t(SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfByte_cend(swigCPtr), true);
  }

  /// <summary>
  /// Fills every element with theValue.
  /// </summary>
  public void Init(byte theValue) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfByte_Init(swigCPtr, theValue);
  }

  public int Size() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfByte_Size(swigCPtr);
  }

  public int Length() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfByte_Length(swigCPtr);
  }

  /// <summary>
  /// Element indices run from Lower() to Upper(); for example, Lower 1 and Upper 4 give Length() 4.
  /// </summary>
  public int Lower() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfByte_Lower(swigCPtr);
  }

  public int Upper() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfByte_Upper(swigCPtr);
  }

  public bool IsDeletable() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfByte_IsDeletable(swigCPtr);
  }

  public bool IsAllocated() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfByte_IsAllocated(swigCPtr);
  }

  public byte First() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfByte_First(swigCPtr);
  }

  /// <summary>
  /// Returns a non-owning (flag false) opaque pointer to the first element instead of a byte value.
  /// The pointer stays meaningful only while this array exists.
  /// </summary>
  public SWIGTYPE_p_unsigned_char ChangeFirst() {
    return new SWIGTYPE_p_unsigned_char(SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfByte_ChangeFirst(swigCPtr), false);
  }

  public byte Last() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfByte_Last(swigCPtr);
  }

  public SWIGTYPE_p_unsigned_char ChangeLast() {
    return new SWIGTYPE_p_unsigned_char(SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfByte_ChangeLast(swigCPtr), false);
  }

  public byte Value(int theIndex) {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfByte_Value(swigCPtr, theIndex);
  }

  /// <summary>
  /// Same as ChangeFirst for theIndex, which must be within Lower()..Upper().
  /// </summary>
  public SWIGTYPE_p_unsigned_char ChangeValue(int theIndex) {
    return new SWIGTYPE_p_unsigned_char(SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfByte_ChangeValue(swigCPtr, theIndex), false);
  }

  /// <summary>
  /// Writes one element by value; use this rather than the Change accessors to store a byte from
  /// C#.
  /// </summary>
  public void SetValue(int theIndex, byte theItem) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfByte_SetValue(swigCPtr, theIndex, theItem);
  }
}
}
