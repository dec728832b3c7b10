/*
 * Wraps a native integrator for a function of several variables. The constructor passes the
 * function, the Lower and Upper bounds and an integer Order vector, and takes ownership of the
 * native object it creates. IsDone and Value then read that object's stored status and number.
 * Dump writes the native state to a stream and rethrows any pending native exception.
 */
namespace math {

using System;
using System.Runtime.InteropServices;

public class math_GaussMultipleIntegration : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal math_GaussMultipleIntegration(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal math_GaussMultipleIntegration(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(math_GaussMultipleIntegration obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~math_GaussMultipleIntegration() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_math_GaussMultipleIntegration(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// F is taken by ref, but only its native pointer is passed, so the caller's variable is left
  /// unchanged.
  /// </summary>
  public math_GaussMultipleIntegration(ref math_MultipleVarFunction F, math_Vector Lower, math_Vector Upper, math_IntegerVector Order) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_GaussMultipleIntegration(math_MultipleVarFunction.getCPtr(F), math_Vector.getCPtr(Lower), math_Vector.getCPtr(Upper), math_IntegerVector.getCPtr(Order)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDone() {
    return SWIG.OCCwrapCSharpPINVOKE.math_GaussMultipleIntegration_IsDone(swigCPtr);
  }

  public double Value() {
    // Reads the number already held by the native object. This class has no separate call that
    // runs the integration, so the work tied to the result happens on the native side before this
    // read.
    return SWIG.OCCwrapCSharpPINVOKE.math_GaussMultipleIntegration_Value(swigCPtr);
  }

  public void Dump(SWIG.SWIGTYPE_p_Standard_OStream o) {
    SWIG.OCCwrapCSharpPINVOKE.math_GaussMultipleIntegration_Dump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(o));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
