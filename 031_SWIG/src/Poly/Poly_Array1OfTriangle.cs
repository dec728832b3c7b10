/*
 * Wraps a native array of triangles behind a C# handle and sends every call through the SWIG
 * P/Invoke class, passing along the stored pointer. swigCMemOwn records whether this wrapper must
 * free the native array. Dispose frees it only when that flag is set, then zeroes the handle.
 * First, Last and Value return Poly_Triangle wrappers created as owners. ChangeFirst, ChangeLast
 * and ChangeValue return non-owning wrappers that keep this array as their parent, each wrapped in
 * Poly_Triangle.CRef. Calls that can raise a native error check the pending-exception slot
 * afterwards and rethrow it in C#.
 */
using System;
using System.Runtime.InteropServices;

namespace Poly {

public class Poly_Array1OfTriangle : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper, so the garbage collector cannot reclaim the
  /// wrapper while a native call using the pointer is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native array. It is cleared before the delete call, so a second
  /// Dispose, such as one from the finalizer, does not free it again.
  /// </summary>
  protected bool swigCMemOwn;

  internal Poly_Array1OfTriangle(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero pointer, so the native side receives a null pointer instead of
  /// C# throwing a NullReferenceException here.
  /// </summary>
  internal static HandleRef getCPtr(Poly_Array1OfTriangle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// An array that was never disposed is still released when the collector finalizes the wrapper.
  /// </summary>
  ~Poly_Array1OfTriangle() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock stops an explicit Dispose and a second concurrent Dispose from both passing the
    // zero-handle check.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Poly_Array1OfTriangle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Once the native side has been handled, the finalizer has nothing left to do, so it is
      // suppressed.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each call creates a new iterator wrapper that owns its native iterator. Disposing that wrapper
  /// frees only the iterator, never the array.
  /// </summary>
  public
SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_Poly_Triangle_t__Iterator_Poly_Triangle_false_t begin() {
    return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_Poly_Triangle_t__Iterator_Poly_Triangle_false_t(SWIG.OCCwrapCSharpPINVOKE.Poly_Array1OfTriangle_begin(swigCPtr), true);
  }

  public
SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_Poly_Triangle_t__Iterator_Poly_Triangle_false_t end() {
    return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_Poly_Triangle_t__Iterator_Poly_Triangle_false_t(SWIG.OCCwrapCSharpPINVOKE.Poly_Array1OfTriangle_end(swigCPtr), true);
  }

  /// <summary>
  /// cbegin and cend return the iterator type whose name ends in true, where begin and end return
  /// the one ending in false.
  /// </summary>
  public
SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_Poly_Triangle_t__Iterator_Poly_Triangle_true_t cbegin() {
    return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_Poly_Triangle_t__Iterator_Poly_Triangle_true_t(SWIG.OCCwrapCSharpPINVOKE.Poly_Array1OfTriangle_cbegin(swigCPtr), true);
  }

  public
SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_Poly_Triangle_t__Iterator_Poly_Triangle_true_t cend() {
    return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_Poly_Triangle_t__Iterator_Poly_Triangle_true_t(SWIG.OCCwrapCSharpPINVOKE.Poly_Array1OfTriangle_cend(swigCPtr), true);
  }

  /// <summary>
  /// A null theValue reaches the native call as a zero pointer. Any error it records is rethrown
  /// right after.
  /// </summary>
  public void Init(Poly_Triangle theValue) {
    SWIG.OCCwrapCSharpPINVOKE.Poly_Array1OfTriangle_Init(swigCPtr, Poly_Triangle.getCPtr(theValue));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    return SWIG.OCCwrapCSharpPINVOKE.Poly_Array1OfTriangle_Size(swigCPtr);
  }

  public int Length() {
    return SWIG.OCCwrapCSharpPINVOKE.Poly_Array1OfTriangle_Length(swigCPtr);
  }

  /// <summary>
  /// Lower and Upper are read from the native side on every call. The C# side caches no bounds, so
  /// they always reflect the current array.
  /// </summary>
  public int Lower() {
    return SWIG.OCCwrapCSharpPINVOKE.Poly_Array1OfTriangle_Lower(swigCPtr);
  }

  public int Upper() {
    return SWIG.OCCwrapCSharpPINVOKE.Poly_Array1OfTriangle_Upper(swigCPtr);
  }

  public bool IsDeletable() {
    return SWIG.OCCwrapCSharpPINVOKE.Poly_Array1OfTriangle_IsDeletable(swigCPtr);
  }

  public bool IsAllocated() {
    return SWIG.OCCwrapCSharpPINVOKE.Poly_Array1OfTriangle_IsAllocated(swigCPtr);
  }

  /// <summary>
  /// The returned wrapper is created as an owner, so disposing it frees the native triangle it was
  /// handed.
  /// </summary>
  public Poly_Triangle First() {
    return new Poly_Triangle(SWIG.OCCwrapCSharpPINVOKE.Poly_Array1OfTriangle_First(swigCPtr), true);
  }

  /// <summary>
  /// The element wrapper does not own its memory and holds this array as its parent. While the
  /// reference lives, the array wrapper stays reachable, and disposing the reference never frees
  /// the element.
  /// </summary>
  public Poly_Triangle.CRef ChangeFirst() {
    return new Poly_Triangle.CRef( new Poly_Triangle(SWIG.OCCwrapCSharpPINVOKE.Poly_Array1OfTriangle_ChangeFirst(swigCPtr), false, this));
  }

  public Poly_Triangle Last() {
    return new Poly_Triangle(SWIG.OCCwrapCSharpPINVOKE.Poly_Array1OfTriangle_Last(swigCPtr), true);
  }

  public Poly_Triangle.CRef ChangeLast() {
    return new Poly_Triangle.CRef( new Poly_Triangle(SWIG.OCCwrapCSharpPINVOKE.Poly_Array1OfTriangle_ChangeLast(swigCPtr), false, this));
  }

  public Poly_Triangle Value(int theIndex) {
    return new Poly_Triangle(SWIG.OCCwrapCSharpPINVOKE.Poly_Array1OfTriangle_Value(swigCPtr, theIndex), true);
  }

  public Poly_Triangle.CRef ChangeValue(int theIndex) {
    return new Poly_Triangle.CRef( new Poly_Triangle(SWIG.OCCwrapCSharpPINVOKE.Poly_Array1OfTriangle_ChangeValue(swigCPtr, theIndex), false, this));
  }

  /// <summary>
  /// The index is passed through unchecked in C#. Any native error for a bad index or a null item
  /// surfaces through the pending-exception check.
  /// </summary>
  public void SetValue(int theIndex, Poly_Triangle theItem) {
    SWIG.OCCwrapCSharpPINVOKE.Poly_Array1OfTriangle_SetValue(swigCPtr, theIndex, Poly_Triangle.getCPtr(theItem));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
