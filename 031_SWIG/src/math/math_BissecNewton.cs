/*
 * Holds a native solver object behind a handle and forwards every call to
 * SWIG.OCCwrapCSharpPINVOKE with this object's native pointer. The constructor creates the solver
 * with an x tolerance, and Perform runs it on a function with derivative between two bounds.
 * IsDone, Root, Derivative and Value then read from that same native object. Calls that can raise
 * a native error check SWIGPendingException afterwards and rethrow it in C#. swigCMemOwn decides
 * whether Dispose or the finalizer deletes the native object.
 */
namespace math {
using System;
using System.Runtime.InteropServices;

public class math_BissecNewton : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper so the wrapper cannot be collected while a native
  /// call using it runs. After Dispose it becomes a zero handle, and later calls pass a null
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal math_BissecNewton(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal math_BissecNewton(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // Parent is kept only for non-owning wrappers, so the owning object stays reachable while this
    // one is alive.
    if(!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(math_BissecNewton obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~math_BissecNewton() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the native delete means a second Dispose, from user code or
          // the finalizer, does not delete the same object again.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_math_BissecNewton(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public math_BissecNewton(double theXTolerance) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_BissecNewton(theXTolerance), true) {
  }

  /// <summary>
  /// The ref changes nothing here: F is never reassigned and only its native pointer is passed. A
  /// null F reaches native code as a zero pointer through getCPtr.
  /// </summary>
  public void Perform(ref global::math.math_FunctionWithDerivative F, double Bound1, double Bound2, int NbIterations) {
    SWIG.OCCwrapCSharpPINVOKE.math_BissecNewton_Perform__SWIG_0(swigCPtr, math_FunctionWithDerivative.getCPtr(F), Bound1, Bound2, NbIterations);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Perform(ref global::math.math_FunctionWithDerivative F, double Bound1, double Bound2) {
    SWIG.OCCwrapCSharpPINVOKE.math_BissecNewton_Perform__SWIG_1(swigCPtr, math_FunctionWithDerivative.getCPtr(F), Bound1, Bound2);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool IsSolutionReached(ref global::math.math_FunctionWithDerivative theFunction) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.math_BissecNewton_IsSolutionReached(swigCPtr, math_FunctionWithDerivative.getCPtr(theFunction));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsDone() {
    return SWIG.OCCwrapCSharpPINVOKE.math_BissecNewton_IsDone(swigCPtr);
  }

  public double Root() {
    return SWIG.OCCwrapCSharpPINVOKE.math_BissecNewton_Root(swigCPtr);
  }

  public double Derivative() {
    return SWIG.OCCwrapCSharpPINVOKE.math_BissecNewton_Derivative(swigCPtr);
  }

  public double Value() {
    return SWIG.OCCwrapCSharpPINVOKE.math_BissecNewton_Value(swigCPtr);
  }

  public void Dump(SWIG.SWIGTYPE_p_Standard_OStream o) {
    SWIG.OCCwrapCSharpPINVOKE.math_BissecNewton_Dump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(o));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
