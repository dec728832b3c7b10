/*
 * Wraps a native single-variable function with a derivative, layered over math_Function with the
 * same two-pointer scheme. The base gets the upcast pointer, and this class keeps the original one
 * for its own calls. Value, Derivative and Values hand X to native code and receive results
 * through ref doubles, then rethrow any pending native exception.
 */
namespace math {

using System;
using System.Runtime.InteropServices;

public class math_FunctionWithDerivative : math_Function {
  private HandleRef swigCPtr;

  internal math_FunctionWithDerivative(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.math_FunctionWithDerivative_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal math_FunctionWithDerivative(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.math_FunctionWithDerivative_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(math_FunctionWithDerivative obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~math_FunctionWithDerivative() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared here, before base.Dispose, so the base sees it as false and is not
        // asked to delete the native object again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_math_FunctionWithDerivative(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Value(double X, ref double F) {
    // F is marshalled by reference, so any value the native call stores there reaches the caller.
    // The bool result is passed on unchanged.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.math_FunctionWithDerivative_Value(swigCPtr, X, ref F);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool Derivative(double X, ref double D) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.math_FunctionWithDerivative_Derivative(swigCPtr, X, ref D);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool Values(double X, ref double F, ref double D) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.math_FunctionWithDerivative_Values(swigCPtr, X, ref F, ref D);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
