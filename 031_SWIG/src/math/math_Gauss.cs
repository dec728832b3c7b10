/*
 * Wraps a native object built from a matrix A, with an optional MinPivot, that then answers solve,
 * determinant and inverse requests. Construction passes A to native code and takes ownership of
 * the result. IsDone and Determinant read native state directly, while Solve, Invert and Dump
 * rethrow any pending native exception after the call. Dispose, called directly or from the
 * finalizer, releases the native object at most once.
 */
namespace math {

using System;
using System.Runtime.InteropServices;

public class math_Gauss : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal math_Gauss(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal math_Gauss(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(math_Gauss obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~math_Gauss() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_math_Gauss(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// This overload forwards the caller's MinPivot, while the single-argument one leaves that choice
  /// to the native constructor.
  /// </summary>
  public math_Gauss(math_Matrix A, double MinPivot) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_Gauss__SWIG_0(math_Matrix.getCPtr(A), MinPivot), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public math_Gauss(math_Matrix A) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_Gauss__SWIG_1(math_Matrix.getCPtr(A)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDone() {
    return SWIG.OCCwrapCSharpPINVOKE.math_Gauss_IsDone(swigCPtr);
  }

  /// <summary>
  /// This form passes B and X separately. Solve(ref B) passes only B, so any result it produces can
  /// only come back in B's own native storage.
  /// </summary>
  public void Solve(math_Vector B, ref math_Vector X) {
    SWIG.OCCwrapCSharpPINVOKE.math_Gauss_Solve__SWIG_0(swigCPtr, math_Vector.getCPtr(B), math_Vector.getCPtr(X));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Solve(ref math_Vector B) {
    SWIG.OCCwrapCSharpPINVOKE.math_Gauss_Solve__SWIG_1(swigCPtr, math_Vector.getCPtr(B));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Determinant() {
    return SWIG.OCCwrapCSharpPINVOKE.math_Gauss_Determinant(swigCPtr);
  }

  /// <summary>
  /// Inv is filled through its native pointer, and the managed reference itself is not replaced.
  /// </summary>
  public void Invert(ref math_Matrix Inv) {
    SWIG.OCCwrapCSharpPINVOKE.math_Gauss_Invert(swigCPtr, math_Matrix.getCPtr(Inv));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Dump(SWIG.SWIGTYPE_p_Standard_OStream o) {
    SWIG.OCCwrapCSharpPINVOKE.math_Gauss_Dump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(o));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
