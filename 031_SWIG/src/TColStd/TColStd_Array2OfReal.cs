/*
 * Gives managed code a disposable handle on a native two-dimensional array of doubles, with the
 * same pointer-and-ownership layout as the integer array wrapper. Each method sends the native
 * pointer plus its row, column or value straight to one P/Invoke function and hands back what it
 * returns. Dimensions, bounds and stored values are all read from native memory on each call, and
 * none are cached in managed fields.
 */
using System;
using System.Runtime.InteropServices;

namespace TColStd
{
  public class TColStd_Array2OfReal : IDisposable
  {
    /// <summary>
    /// Using this wrapper as the HandleRef wrapper keeps it alive until each native call returns,
    /// so the finalizer cannot free the array in the middle of a call.
    /// </summary>
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal TColStd_Array2OfReal(IntPtr cPtr, bool cMemoryOwn)
    {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }
    /// <summary>
    /// Passing null yields IntPtr.Zero instead of throwing.
    /// </summary>
    internal static HandleRef getCPtr(TColStd_Array2OfReal obj)
    {
      if (obj != null)
        return obj.swigCPtr;
      return new HandleRef(null, IntPtr.Zero);
    }
  ~TColStd_Array2OfReal()
  {
    // The finalizer reuses Dispose, so an array that was never disposed is still deleted when
    // collected, provided this wrapper owns it.
    Dispose();
  }
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_Array2OfReal(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the array, so a wrapper that has
        // been disposed never points at memory that someone else may free.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public void Init(double theValue) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfReal_Init(swigCPtr, theValue);
  }

  public int Size() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfReal_Size(swigCPtr);
  }

  public int Length() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfReal_Length(swigCPtr);
  }

  public int RowLength() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfReal_RowLength(swigCPtr);
  }

  public int ColLength() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfReal_ColLength(swigCPtr);
  }

  public int LowerRow() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfReal_LowerRow(swigCPtr);
  }

  public int UpperRow() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfReal_UpperRow(swigCPtr);
  }

  public int LowerCol() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfReal_LowerCol(swigCPtr);
  }

  public int UpperCol() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfReal_UpperCol(swigCPtr);
  }

  public bool IsDeletable() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfReal_IsDeletable(swigCPtr);
  }

  public double Value(int theRow, int theCol) {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfReal_Value(swigCPtr, theRow, theCol);
  }

  /// <summary>
  /// Returns a double copy, so a change to the result does not write back into the array.
  /// </summary>
  public double ChangeValue(int theRow, int theCol) {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfReal_ChangeValue(swigCPtr, theRow, theCol);
  }

  public void SetValue(int theRow, int theCol, double theItem) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfReal_SetValue(swigCPtr, theRow, theCol, theItem);
  }

}

}
