/*
 * Wraps a native integration object behind an IDisposable handle: each public constructor asks the
 * native side for a new object and keeps its pointer as owned, then IsDone, Value and Dump forward
 * that pointer through P/Invoke. Dispose, called directly or from the finalizer, frees an owned
 * native object once. Calls that can raise a native error check for a pending exception and
 * rethrow it after the native call returns.
 */
namespace math {

using System;
using System.Runtime.InteropServices;


using SWIG;

public class math_GaussSingleIntegration : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal math_GaussSingleIntegration(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef ties this wrapper to the pointer, so the wrapper cannot be collected, and its
    // finalizer cannot free the native object, while a P/Invoke call using the pointer is still
    // running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal math_GaussSingleIntegration(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(math_GaussSingleIntegration obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~math_GaussSingleIntegration() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The owned flag is cleared before the delete, and the handle is zeroed right after. A
          // second Dispose, for example an explicit call followed by the finalizer, then finds a
          // zero handle and deletes nothing.
          OCCwrapCSharpPINVOKE.delete_math_GaussSingleIntegration(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public math_GaussSingleIntegration() : this(OCCwrapCSharpPINVOKE.new_math_GaussSingleIntegration__SWIG_0(), true) {
  }

  public math_GaussSingleIntegration(ref math_Function F, double Lower, double Upper, int Order) : this(OCCwrapCSharpPINVOKE.new_math_GaussSingleIntegration__SWIG_1(math_Function.getCPtr(F), Lower, Upper, Order), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public math_GaussSingleIntegration(ref math_Function F, double Lower, double Upper, int Order, double Tol) : this(OCCwrapCSharpPINVOKE.new_math_GaussSingleIntegration__SWIG_2(math_Function.getCPtr(F), Lower, Upper, Order, Tol), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDone() {
    bool ret = OCCwrapCSharpPINVOKE.math_GaussSingleIntegration_IsDone(swigCPtr);
    return ret;
  }

  public double Value() {
    double ret = OCCwrapCSharpPINVOKE.math_GaussSingleIntegration_Value(swigCPtr);
    return ret;
  }

  public void Dump(SWIGTYPE_p_Standard_OStream o) {
    OCCwrapCSharpPINVOKE.math_GaussSingleIntegration_Dump(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(o));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
