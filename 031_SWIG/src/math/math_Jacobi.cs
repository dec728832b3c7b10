/*
 * Wraps a native object built from one matrix A, whose results are read back through the held
 * pointer. Values and Vectors return non-owning wrappers, Value and Vector read single entries by
 * number, and Dump writes to a native stream. The constructor rethrows any pending native error
 * before the wrapper reaches the caller.
 */
namespace math {

using System;
using System.Runtime.InteropServices;


using SWIG;

public class math_Jacobi : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal math_Jacobi(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal math_Jacobi(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(math_Jacobi obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~math_Jacobi() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_math_Jacobi(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// A null A reaches the native constructor as a null pointer through getCPtr; any error it raises
  /// is rethrown by the check below.
  /// </summary>
  public math_Jacobi(math_Matrix A) : this(OCCwrapCSharpPINVOKE.new_math_Jacobi(math_Matrix.getCPtr(A)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDone() {
    bool ret = OCCwrapCSharpPINVOKE.math_Jacobi_IsDone(swigCPtr);
    return ret;
  }

  public math_Vector Values() {
    // Values and Vectors wrap memory reached through this object: the wrapper is not owned, never
    // deletes it, and keeps this instance reachable through its parent reference.
    math_Vector ret = new math_Vector(OCCwrapCSharpPINVOKE.math_Jacobi_Values(swigCPtr), false, this);
    return ret;
  }

  public double Value(int Num) {
    double ret = OCCwrapCSharpPINVOKE.math_Jacobi_Value(swigCPtr, Num);
    return ret;
  }

  public math_Matrix Vectors() {
    math_Matrix ret = new math_Matrix(OCCwrapCSharpPINVOKE.math_Jacobi_Vectors(swigCPtr), false, this);
    return ret;
  }

  /// <summary>
  /// V is passed only as a handle, so the ref keyword never rebinds the caller's variable; a
  /// pending native error is rethrown afterwards.
  /// </summary>
  public void Vector(int Num, ref math_Vector V) {
    OCCwrapCSharpPINVOKE.math_Jacobi_Vector(swigCPtr, Num, math_Vector.getCPtr(V));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Dump(SWIGTYPE_p_Standard_OStream o) {
    OCCwrapCSharpPINVOKE.math_Jacobi_Dump(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(o));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
