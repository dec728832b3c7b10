/*
 * Holds a native object built from a matrix A with an optional MinPivot. It is then queried
 * through IsDone, Solve, Inverse, Invert and Determinant. The constructors, Solve and Invert
 * rethrow pending native errors, while IsDone and Determinant read straight from the native
 * object. Inverse differs from the other results: its math_Matrix wrapper does not own the native
 * matrix and keeps this object as its parent.
 */
namespace math {
using System;
using System.Runtime.InteropServices;

public class math_Crout : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal math_Crout(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal math_Crout(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if(!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(math_Crout obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~math_Crout() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_math_Crout(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// A is passed only as its native pointer, and this wrapper keeps no reference to A after
  /// construction.
  /// </summary>
  public math_Crout(math_Matrix A, double MinPivot) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_Crout__SWIG_0(math_Matrix.getCPtr(A), MinPivot), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public math_Crout(math_Matrix A) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_Crout__SWIG_1(math_Matrix.getCPtr(A)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDone() {
    return SWIG.OCCwrapCSharpPINVOKE.math_Crout_IsDone(swigCPtr);
  }

  /// <summary>
  /// X is taken by ref but never reassigned, so the native call works on the vector X already
  /// wraps. A null X or B reaches native code as a zero pointer.
  /// </summary>
  public void Solve(math_Vector B, ref global::math.math_Vector X) {
    SWIG.OCCwrapCSharpPINVOKE.math_Crout_Solve(swigCPtr, math_Vector.getCPtr(B), math_Vector.getCPtr(X));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public math_Matrix Inverse() {
    global::System.IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.math_Crout_Inverse(swigCPtr);
    // The wrapper is built with ownership false and this object as parent. Disposing it never
    // deletes the native matrix, and holding it keeps this object reachable, so this object's
    // finalizer cannot run while the matrix is in use.
    math_Matrix ret = new math_Matrix(cPtr, false, this);
    return ret;
  }

  public void Invert(ref global::math.math_Matrix Inv) {
    // Inv is not reassigned; the native call writes into the matrix Inv already wraps.
    SWIG.OCCwrapCSharpPINVOKE.math_Crout_Invert(swigCPtr, math_Matrix.getCPtr(Inv));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Determinant() {
    return SWIG.OCCwrapCSharpPINVOKE.math_Crout_Determinant(swigCPtr);
  }

  public void Dump(SWIG.SWIGTYPE_p_Standard_OStream o) {
    SWIG.OCCwrapCSharpPINVOKE.math_Crout_Dump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(o));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
