/*
 * Wraps a native one-dimensional array of AppDef_MultiPointConstraint elements in a disposable C#
 * class, and every member forwards to OCCwrapCSharpPINVOKE with the held handle. The swigCMemOwn
 * flag decides whether disposal deletes the native array. Iterators come back as owning wrappers.
 * Element accessors hand out non-owning wrappers tied to this array. Init and SetValue turn a
 * pending native exception into a C# throw.
 */
namespace AppDef {

using System;
using System.Runtime.InteropServices;
using SWIG;

public class AppDef_Array1OfMultiPointConstraint : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the duration of each P/Invoke call; after disposal
  /// it holds a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal AppDef_Array1OfMultiPointConstraint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null sends a null pointer to the native side
  /// instead of throwing here.
  /// </summary>
  internal static HandleRef getCPtr(AppDef_Array1OfMultiPointConstraint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer routes to Dispose, so an owning wrapper that was never disposed still frees the
  /// native array when it is collected.
  /// </summary>
  ~AppDef_Array1OfMultiPointConstraint() {
    Dispose();
  }

  /// <summary>
  /// The flag is cleared before the delete and the handle is zeroed afterwards. A second call, or
  /// the finalizer after an explicit Dispose, therefore finds a zero handle and deletes nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_AppDef_Array1OfMultiPointConstraint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Iterator wrappers are created with ownership true, so each native iterator is deleted when its
  /// wrapper is disposed or finalized; cbegin and cend below do the same with the other iterator
  /// type.
  /// </summary>
  public SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_AppDef_MultiPointConstraint_t__Iterator_AppDef_MultiPointConstraint_false_t begin() {
    return new SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_AppDef_MultiPointConstraint_t__Iterator_AppDef_MultiPointConstraint_false_t(OCCwrapCSharpPINVOKE.AppDef_Array1OfMultiPointConstraint_begin(swigCPtr), true);
  }

  public SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_AppDef_MultiPointConstraint_t__Iterator_AppDef_MultiPointConstraint_false_t end() {
    return new SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_AppDef_MultiPointConstraint_t__Iterator_AppDef_MultiPointConstraint_false_t(OCCwrapCSharpPINVOKE.AppDef_Array1OfMultiPointConstraint_end(swigCPtr), true);
  }

  public SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_AppDef_MultiPointConstraint_t__Iterator_AppDef_MultiPointConstraint_true_t cbegin() {
    return new SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_AppDef_MultiPointConstraint_t__Iterator_AppDef_MultiPointConstraint_true_t(OCCwrapCSharpPINVOKE.AppDef_Array1OfMultiPointConstraint_cbegin(swigCPtr), true);
  }

  public SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_AppDef_MultiPointConstraint_t__Iterator_AppDef_MultiPointConstraint_true_t cend() {
    return new SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_AppDef_MultiPointConstraint_t__Iterator_AppDef_MultiPointConstraint_true_t(OCCwrapCSharpPINVOKE.AppDef_Array1OfMultiPointConstraint_cend(swigCPtr), true);
  }

  /// <summary>
  /// After the native call, any exception the native side recorded as pending is retrieved and
  /// thrown here.
  /// </summary>
  public void Init(AppDef_MultiPointConstraint theValue) {
    OCCwrapCSharpPINVOKE.AppDef_Array1OfMultiPointConstraint_Init(swigCPtr, AppDef_MultiPointConstraint.getCPtr(theValue));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Size, Length, Lower and Upper each return the native integer directly, and nothing is cached
  /// on the C# side.
  /// </summary>
  public int Size() {
    return OCCwrapCSharpPINVOKE.AppDef_Array1OfMultiPointConstraint_Size(swigCPtr);
  }

  public int Length() {
    return OCCwrapCSharpPINVOKE.AppDef_Array1OfMultiPointConstraint_Length(swigCPtr);
  }

  public int Lower() {
    return OCCwrapCSharpPINVOKE.AppDef_Array1OfMultiPointConstraint_Lower(swigCPtr);
  }

  public int Upper() {
    return OCCwrapCSharpPINVOKE.AppDef_Array1OfMultiPointConstraint_Upper(swigCPtr);
  }

  public bool IsDeletable() {
    return OCCwrapCSharpPINVOKE.AppDef_Array1OfMultiPointConstraint_IsDeletable(swigCPtr);
  }

  public bool IsAllocated() {
    return OCCwrapCSharpPINVOKE.AppDef_Array1OfMultiPointConstraint_IsAllocated(swigCPtr);
  }

  /// <summary>
  /// Accessors wrap the returned pointer with ownership false and this array as parent, so
  /// disposing the element wrapper never frees the element. Each plain/Change pair differs only in
  /// the native entry point it calls.
  /// </summary>
  public AppDef_MultiPointConstraint First() {
    return new AppDef_MultiPointConstraint(OCCwrapCSharpPINVOKE.AppDef_Array1OfMultiPointConstraint_First(swigCPtr), false, this);
  }

  public AppDef_MultiPointConstraint ChangeFirst() {
    return new AppDef_MultiPointConstraint(OCCwrapCSharpPINVOKE.AppDef_Array1OfMultiPointConstraint_ChangeFirst(swigCPtr), false, this);
  }

  public AppDef_MultiPointConstraint Last() {
    return new AppDef_MultiPointConstraint(OCCwrapCSharpPINVOKE.AppDef_Array1OfMultiPointConstraint_Last(swigCPtr), false, this);
  }

  public AppDef_MultiPointConstraint ChangeLast() {
    return new AppDef_MultiPointConstraint(OCCwrapCSharpPINVOKE.AppDef_Array1OfMultiPointConstraint_ChangeLast(swigCPtr), false, this);
  }

  /// <summary>
  /// The index goes to the native side unchecked, and unlike SetValue no pending-exception check
  /// follows.
  /// </summary>
  public AppDef_MultiPointConstraint Value(int theIndex) {
    return new AppDef_MultiPointConstraint(OCCwrapCSharpPINVOKE.AppDef_Array1OfMultiPointConstraint_Value(swigCPtr, theIndex), false, this);
  }

  public AppDef_MultiPointConstraint ChangeValue(int theIndex) {
    return new AppDef_MultiPointConstraint(OCCwrapCSharpPINVOKE.AppDef_Array1OfMultiPointConstraint_ChangeValue(swigCPtr, theIndex), false, this);
  }

  public void SetValue(int theIndex, AppDef_MultiPointConstraint theItem) {
    OCCwrapCSharpPINVOKE.AppDef_Array1OfMultiPointConstraint_SetValue(swigCPtr, theIndex, AppDef_MultiPointConstraint.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
