/*
 * Exposes a native two-dimensional array whose elements are native handles to transient objects.
 * Calls that take a handle argument check SWIG's pending-exception slot afterwards and rethrow any
 * error that native code recorded, so a native failure surfaces as a managed exception. Element
 * reads come back as fresh wrapper objects that do not own what they point at, while the array
 * itself is owned or borrowed according to the flag set at construction.
 */
using System;
using System.Runtime.InteropServices;

namespace TColStd
{
  public class TColStd_Array2OfTransient : IDisposable
  {
    /// <summary>
    /// The native array pointer, wrapped so that this object stays reachable for the length of each
    /// P/Invoke call.
    /// </summary>
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal TColStd_Array2OfTransient(IntPtr cPtr, bool cMemoryOwn)
    {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }
    internal static HandleRef getCPtr(TColStd_Array2OfTransient obj)
    {
      if (obj != null)
        return obj.swigCPtr;
      return new HandleRef(null, IntPtr.Zero);
    }
  ~TColStd_Array2OfTransient()
  {
    // The finalizer runs Dispose, and Dispose calls GC.SuppressFinalize, so an array that has been
    // disposed is not finalized again.
    Dispose();
  }
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_Array2OfTransient(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The element handle is passed by pointer; a null argument becomes a zero pointer through
  /// getCPtr.
  /// </summary>
  public void Init(SWIG.SWIGTYPE_p_opencascade__handleT_Standard_Transient_t theValue) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfTransient_Init(swigCPtr, SWIG.SWIGTYPE_p_opencascade__handleT_Standard_Transient_t.getCPtr(theValue));
    // Native code stores an error instead of throwing across the interop boundary, and this check
    // turns it into a managed exception before the method returns.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfTransient_Size(swigCPtr);
  }

  public int Length() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfTransient_Length(swigCPtr);
  }

  public int RowLength() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfTransient_RowLength(swigCPtr);
  }

  public int ColLength() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfTransient_ColLength(swigCPtr);
  }

  public int LowerRow() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfTransient_LowerRow(swigCPtr);
  }

  public int UpperRow() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfTransient_UpperRow(swigCPtr);
  }

  public int LowerCol() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfTransient_LowerCol(swigCPtr);
  }

  public int UpperCol() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfTransient_UpperCol(swigCPtr);
  }

  public bool IsDeletable() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfTransient_IsDeletable(swigCPtr);
  }

  public SWIG.SWIGTYPE_p_opencascade__handleT_Standard_Transient_t Value(int theRow, int theCol) {
    // The returned wrapper is built with ownership false, so disposing it never deletes the
    // element; it refers to storage inside this array and should not be used after the array is
    // deleted.
    return new SWIG.SWIGTYPE_p_opencascade__handleT_Standard_Transient_t(SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfTransient_Value(swigCPtr, theRow, theCol), false);
  }

  public SWIG.SWIGTYPE_p_opencascade__handleT_Standard_Transient_t ChangeValue(int theRow, int theCol) {
    // Like Value, this wraps a native pointer without taking ownership; a new wrapper object is
    // made on every call.
    return new SWIG.SWIGTYPE_p_opencascade__handleT_Standard_Transient_t(SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfTransient_ChangeValue(swigCPtr, theRow, theCol), false);
  }

  public void SetValue(int theRow, int theCol, SWIG.SWIGTYPE_p_opencascade__handleT_Standard_Transient_t theItem) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfTransient_SetValue(swigCPtr, theRow, theCol, SWIG.SWIGTYPE_p_opencascade__handleT_Standard_Transient_t.getCPtr(theItem));
    // The pending-exception check runs only after the native SetValue call has finished, so any
    // error recorded there is raised here.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
