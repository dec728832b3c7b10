/*
 * Wraps a native OpenCASCADE one-dimensional array of TCollection_AsciiString elements in a C#
 * class. The class holds the native pointer in a HandleRef and releases it through Dispose or the
 * finalizer. Each member forwards to a matching OCCwrapCSharpPINVOKE entry point with that
 * pointer. Calls that take a string argument then check SWIGPendingException and rethrow any error
 * the native side recorded. Read accessors return wrappers that own their result, while the Change
 * accessors return non-owning CRef wrappers that are built with this array passed in.
 */
namespace TColStd {
using System;
using System.Runtime.InteropServices;
using SWIG;
public class TColStd_Array1OfAsciiString : IDisposable {
  /// <summary>
  /// Native pointer; Dispose replaces it with a zero handle, which is how a later Dispose call sees
  /// that there is nothing left to release.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper owns the native array. It is cleared before the delete call, so a
  /// repeated Dispose cannot delete the array twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal TColStd_Array1OfAsciiString(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Yields a zero handle for null, so callers can pass a missing array to native code without
  /// their own null check.
  /// </summary>
  internal static HandleRef getCPtr(TColStd_Array1OfAsciiString obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path: runs Dispose so that an owned native array is still deleted if the caller
  /// never disposed it.
  /// </summary>
  ~TColStd_Array1OfAsciiString() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serialises concurrent Dispose calls. The delete runs only when the handle is
    // non-zero and owned, so a non-owning wrapper just forgets its pointer.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_Array1OfAsciiString(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every path, even for an already cleared wrapper, so the finalizer will not run
      // Dispose again.
      GC.SuppressFinalize(this);
    }
  }

  public
SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_TCollection_AsciiString_t__Iterator_TCollection_AsciiString_false_t begin() {
    // Each iterator wrapper owns its native iterator object (flag true) and is disposed separately
    // from the array.
    return new SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_TCollection_AsciiString_t__Iterator_TCollection_AsciiString_false_t(SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfAsciiString_begin(swigCPtr), true);
  }

  public
SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_TCollection_AsciiString_t__Iterator_TCollection_AsciiString_false_t end() {
    return new SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_TCollection_AsciiString_t__Iterator_TCollection_AsciiString_false_t(SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfAsciiString_end(swigCPtr), true);
  }

  public
SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_TCollection_AsciiString_t__Iterator_TCollection_AsciiString_true_t cbegin() {
    // The c-prefixed pair returns the _true_ (read-only) iterator variant instead of the mutable
    // one from begin and end.
    return new SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_TCollection_AsciiString_t__Iterator_TCollection_AsciiString_true_t(SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfAsciiString_cbegin(swigCPtr), true);
  }

  public
SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_TCollection_AsciiString_t__Iterator_TCollection_AsciiString_true_t cend() {
    return new SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_TCollection_AsciiString_t__Iterator_TCollection_AsciiString_true_t(SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfAsciiString_cend(swigCPtr), true);
  }

  /// <summary>
  /// Assigns theValue to every element. A native error is recorded as pending and rethrown here
  /// once the call returns.
  /// </summary>
  public void Init(TCollection.TCollection_AsciiString theValue) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfAsciiString_Init(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(theValue));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfAsciiString_Size(swigCPtr);
  }

  public int Length() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfAsciiString_Length(swigCPtr);
  }

  /// <summary>
  /// Value, ChangeValue and SetValue take indices from Lower() to Upper() inclusive; for example,
  /// bounds 1 and 5 give Length() 5.
  /// </summary>
  public int Lower() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfAsciiString_Lower(swigCPtr);
  }

  public int Upper() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfAsciiString_Upper(swigCPtr);
  }

  public bool IsDeletable() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfAsciiString_IsDeletable(swigCPtr);
  }

  public bool IsAllocated() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfAsciiString_IsAllocated(swigCPtr);
  }

  /// <summary>
  /// Returns an owning wrapper (flag true) for the native result, unlike ChangeFirst.
  /// </summary>
  public TCollection.TCollection_AsciiString First() {
    return new TCollection.TCollection_AsciiString(SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfAsciiString_First(swigCPtr), true);
  }

  /// <summary>
  /// Wraps the element without ownership (flag false), passes this array to the wrapper, and
  /// exposes the result as a CRef so edits go to the element inside the array.
  /// </summary>
  public TCollection.TCollection_AsciiString.CRef ChangeFirst() {
    return new TCollection.TCollection_AsciiString.CRef(new TCollection.TCollection_AsciiString(SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfAsciiString_ChangeFirst(swigCPtr), false, this));
  }

  public TCollection.TCollection_AsciiString Last() {
    return new TCollection.TCollection_AsciiString(SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfAsciiString_Last(swigCPtr), true);
  }

  public TCollection.TCollection_AsciiString.CRef ChangeLast() {
    return new TCollection.TCollection_AsciiString.CRef(new TCollection.TCollection_AsciiString(SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfAsciiString_ChangeLast(swigCPtr), false, this));
  }

  /// <summary>
  /// Same ownership as First; theIndex has to lie within Lower()..Upper().
  /// </summary>
  public TCollection.TCollection_AsciiString Value(int theIndex) {
    return new TCollection.TCollection_AsciiString(SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfAsciiString_Value(swigCPtr, theIndex), true);
  }

  public TCollection.TCollection_AsciiString.CRef ChangeValue(int theIndex) {
    return new TCollection.TCollection_AsciiString.CRef(new TCollection.TCollection_AsciiString(SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfAsciiString_ChangeValue(swigCPtr, theIndex), false, this));
  }

  /// <summary>
  /// Writes through the native array, then rethrows any pending native exception.
  /// </summary>
  public void SetValue(int theIndex, TCollection.TCollection_AsciiString theItem) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfAsciiString_SetValue(swigCPtr, theIndex, TCollection.TCollection_AsciiString.getCPtr(theItem));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
