/*
 * Wraps a native two-dimensional integer array in a disposable managed object. Every public method
 * passes the stored native pointer and its arguments to a matching P/Invoke entry point and
 * returns the result unchanged, so bounds, sizes and element values all come from the native side,
 * and no range check is made here. The only managed state is that pointer and an ownership flag.
 * After Dispose the pointer is zero, and any later call hands a null pointer to native code.
 */
using System;
using System.Runtime.InteropServices;

namespace TColStd
{
  public class TColStd_Array2OfInteger : IDisposable
  {
    /// <summary>
    /// HandleRef pairs the native pointer with this wrapper, so the garbage collector cannot
    /// reclaim the wrapper while a P/Invoke call that uses it is still running.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Decides whether Dispose deletes the native array (true) or leaves it to another owner
    /// (false).
    /// </summary>
    protected bool swigCMemOwn;

    internal TColStd_Array2OfInteger(IntPtr cPtr, bool cMemoryOwn)
    {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }
    /// <summary>
    /// A null wrapper maps to a zero handle, so native code receives a null pointer rather than a
    /// managed exception being thrown.
    /// </summary>
    internal static HandleRef getCPtr(TColStd_Array2OfInteger obj)
    {
      if (obj != null)
        return obj.swigCPtr;
      return new HandleRef(null, IntPtr.Zero);
    }
  ~TColStd_Array2OfInteger()
  {
    Dispose();
  }
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so a second Dispose finds the flag false
          // and cannot delete the same native array twice.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_Array2OfInteger(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public void Init(int theValue) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfInteger_Init(swigCPtr, theValue);
  }

  public int Size() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfInteger_Size(swigCPtr);
  }

  public int Length() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfInteger_Length(swigCPtr);
  }

  public int RowLength() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfInteger_RowLength(swigCPtr);
  }

  public int ColLength() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfInteger_ColLength(swigCPtr);
  }

  public int LowerRow() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfInteger_LowerRow(swigCPtr);
  }

  public int UpperRow() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfInteger_UpperRow(swigCPtr);
  }

  public int LowerCol() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfInteger_LowerCol(swigCPtr);
  }

  public int UpperCol() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfInteger_UpperCol(swigCPtr);
  }

  public bool IsDeletable() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfInteger_IsDeletable(swigCPtr);
  }

  public int Value(int theRow, int theCol) {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfInteger_Value(swigCPtr, theRow, theCol);
  }

  /// <summary>
  /// The result arrives as an int, which is a value type, so assigning to the returned copy leaves
  /// the array unchanged; use SetValue to store a value.
  /// </summary>
  public int ChangeValue(int theRow, int theCol) {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfInteger_ChangeValue(swigCPtr, theRow, theCol);
  }

  public void SetValue(int theRow, int theCol, int theItem) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfInteger_SetValue(swigCPtr, theRow, theCol, theItem);
  }

}

}
