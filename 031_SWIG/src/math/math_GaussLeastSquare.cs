/*
 * Wraps a native object built from a matrix A and an optional MinPivot, and owns the native object
 * it creates. Solve passes B and the output vector X through their native pointers, then rethrows
 * any pending native exception. IsDone reports the native status without that check. The ownership
 * flag and the lock in Dispose mean that repeated calls, including the finalizer's, delete the
 * native object at most once.
 */
namespace math {

using System;
using System.Runtime.InteropServices;

public class math_GaussLeastSquare : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal math_GaussLeastSquare(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal math_GaussLeastSquare(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // The parent is kept only for a borrowed pointer, so the owning wrapper is not collected while
    // this one is still in use.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(math_GaussLeastSquare obj) {
    // A null wrapper becomes a zero handle, which reaches native code as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~math_GaussLeastSquare() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_math_GaussLeastSquare(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public math_GaussLeastSquare(math_Matrix A, double MinPivot) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_GaussLeastSquare__SWIG_0(math_Matrix.getCPtr(A), MinPivot), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public math_GaussLeastSquare(math_Matrix A) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_GaussLeastSquare__SWIG_1(math_Matrix.getCPtr(A)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDone() {
    return SWIG.OCCwrapCSharpPINVOKE.math_GaussLeastSquare_IsDone(swigCPtr);
  }

  public void Solve(math_Vector B, ref math_Vector X) {
    SWIG.OCCwrapCSharpPINVOKE.math_GaussLeastSquare_Solve(swigCPtr, math_Vector.getCPtr(B), math_Vector.getCPtr(X));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Dump(SWIG.SWIGTYPE_p_Standard_OStream o) {
    SWIG.OCCwrapCSharpPINVOKE.math_GaussLeastSquare_Dump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(o));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
