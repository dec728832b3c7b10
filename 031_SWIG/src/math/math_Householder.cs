/*
 * Wraps a native object created from a matrix A and a second operand B, which may be a matrix or a
 * vector. Optional arguments are a tolerance EPS and row and column bounds for A. After
 * construction, IsDone reports the native status, Value or AllValues read results through the held
 * pointer, and Dump writes to a native stream. Each constructor checks for a pending native
 * exception once the object exists and rethrows it as a .NET exception.
 */
namespace math {

using System;
using System.Runtime.InteropServices;


using SWIG;

public class math_Householder : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal math_Householder(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal math_Householder(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // When the wrapper does not own the pointer, it stores Parent so the owning wrapper stays
    // reachable, and its finalizer cannot run, for as long as this one lives.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native side receives a null pointer instead of
  /// the call throwing NullReferenceException here.
  /// </summary>
  internal static HandleRef getCPtr(math_Householder obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~math_Householder() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Only owned pointers are deleted; a wrapper built with cMemoryOwn false just drops its
          // handle.
          OCCwrapCSharpPINVOKE.delete_math_Householder(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The native constructor runs inside the this(...) chain, and the pending check runs only
  /// afterwards. If it throws, the wrapper already holds the owned pointer, and its finalizer still
  /// calls Dispose.
  /// </summary>
  public math_Householder(math_Matrix A, math_Matrix B, double EPS) : this(OCCwrapCSharpPINVOKE.new_math_Householder__SWIG_0(math_Matrix.getCPtr(A), math_Matrix.getCPtr(B), EPS), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public math_Householder(math_Matrix A, math_Matrix B) : this(OCCwrapCSharpPINVOKE.new_math_Householder__SWIG_1(math_Matrix.getCPtr(A), math_Matrix.getCPtr(B)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public math_Householder(math_Matrix A, math_Matrix B, int lowerArow, int upperArow, int lowerAcol, int upperAcol, double EPS) : this(OCCwrapCSharpPINVOKE.new_math_Householder__SWIG_2(math_Matrix.getCPtr(A), math_Matrix.getCPtr(B), lowerArow, upperArow, lowerAcol, upperAcol, EPS), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public math_Householder(math_Matrix A, math_Matrix B, int lowerArow, int upperArow, int lowerAcol, int upperAcol) : this(OCCwrapCSharpPINVOKE.new_math_Householder__SWIG_3(math_Matrix.getCPtr(A), math_Matrix.getCPtr(B), lowerArow, upperArow, lowerAcol, upperAcol), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public math_Householder(math_Matrix A, math_Vector B, double EPS) : this(OCCwrapCSharpPINVOKE.new_math_Householder__SWIG_4(math_Matrix.getCPtr(A), math_Vector.getCPtr(B), EPS), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public math_Householder(math_Matrix A, math_Vector B) : this(OCCwrapCSharpPINVOKE.new_math_Householder__SWIG_5(math_Matrix.getCPtr(A), math_Vector.getCPtr(B)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDone() {
    bool ret = OCCwrapCSharpPINVOKE.math_Householder_IsDone(swigCPtr);
    return ret;
  }

  /// <summary>
  /// sol is passed only as a native handle, so the ref keyword never rebinds the caller's variable.
  /// Index is passed through unchanged, and any pending native error is rethrown after the call.
  /// </summary>
  public void Value(ref math_Vector sol, int Index) {
    OCCwrapCSharpPINVOKE.math_Householder_Value__SWIG_0(swigCPtr, math_Vector.getCPtr(sol), Index);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Value(ref math_Vector sol) {
    OCCwrapCSharpPINVOKE.math_Householder_Value__SWIG_1(swigCPtr, math_Vector.getCPtr(sol));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public math_Matrix AllValues() {
    // The returned matrix is wrapped as not owned, so it never deletes the native memory, and it
    // keeps this object reachable through its parent reference. Disposing this object still
    // deletes its own native object, whatever wrappers were returned here.
    math_Matrix ret = new math_Matrix(OCCwrapCSharpPINVOKE.math_Householder_AllValues(swigCPtr), false, this);
    return ret;
  }

  public void Dump(SWIGTYPE_p_Standard_OStream o) {
    OCCwrapCSharpPINVOKE.math_Householder_Dump(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(o));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
