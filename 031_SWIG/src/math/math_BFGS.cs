/*
 * Wraps a native BFGS minimizer. Construction fixes the variable count and, optionally, a
 * tolerance, an iteration count and ZEPS, each through its own native constructor. Perform passes
 * a function wrapper and a starting vector to the native solver. IsDone, Location, Minimum,
 * Gradient and NbIterations then read results back from the same native object. The Location and
 * Gradient overloads either return a vector that views the solver's data or write into a vector
 * the caller supplies.
 */
namespace math {

using global::System;
using global::System.Runtime.InteropServices;

public class math_BFGS : global::System.IDisposable {
  internal global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal math_BFGS(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal math_BFGS(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(math_BFGS obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~math_BFGS() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_math_BFGS(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each shorter constructor below calls a different native constructor and does not forward to
  /// this one from C#.
  /// </summary>
  public math_BFGS(int NbVariables, double Tolerance, int NbIterations, double ZEPS) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_BFGS__SWIG_0(NbVariables, Tolerance, NbIterations, ZEPS), true) {
  }

  public math_BFGS(int NbVariables, double Tolerance, int NbIterations) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_BFGS__SWIG_1(NbVariables, Tolerance, NbIterations), true) {
  }

  public math_BFGS(int NbVariables, double Tolerance) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_BFGS__SWIG_2(NbVariables, Tolerance), true) {
  }

  /// <summary>
  /// Only the variable count is passed; the other settings come from that native constructor.
  /// </summary>
  public math_BFGS(int NbVariables) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_BFGS__SWIG_3(NbVariables), true) {
  }

  /// <summary>
  /// F is passed by ref, but only its native pointer is used, so the caller's wrapper is never
  /// replaced. A native exception is rethrown after the run.
  /// </summary>
  public void Perform(ref math_MultipleVarFunctionWithGradient F, math_Vector StartingPoint) {
    SWIG.OCCwrapCSharpPINVOKE.math_BFGS_Perform(swigCPtr, math_MultipleVarFunctionWithGradient.getCPtr(F), math_Vector.getCPtr(StartingPoint));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual in C#, yet this body just forwards F's native pointer and returns the native answer.
  /// </summary>
  public virtual bool IsSolutionReached(ref math_MultipleVarFunctionWithGradient F) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.math_BFGS_IsSolutionReached(swigCPtr, math_MultipleVarFunctionWithGradient.getCPtr(F));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsDone() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.math_BFGS_IsDone(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The vector is created without ownership and with this solver as its parent, the pattern by
  /// which the three-argument constructors shown here keep the owner referenced, so disposing the
  /// vector does not delete the native data.
  /// </summary>
  public math_Vector Location() {
    math_Vector ret = new math_Vector(SWIG.OCCwrapCSharpPINVOKE.math_BFGS_Location__SWIG_0(swigCPtr), false, this);
    return ret;
  }

  /// <summary>
  /// Instead of returning a view, this overload hands the caller's vector to the native call and
  /// rethrows any pending exception.
  /// </summary>
  public void Location(ref math_Vector Loc) {
    SWIG.OCCwrapCSharpPINVOKE.math_BFGS_Location__SWIG_1(swigCPtr, math_Vector.getCPtr(Loc));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Minimum() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.math_BFGS_Minimum(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Same non-owning, parent-linked wrapping as Location.
  /// </summary>
  public math_Vector Gradient() {
    math_Vector ret = new math_Vector(SWIG.OCCwrapCSharpPINVOKE.math_BFGS_Gradient__SWIG_0(swigCPtr), false, this);
    return ret;
  }

  public void Gradient(ref math_Vector Grad) {
    SWIG.OCCwrapCSharpPINVOKE.math_BFGS_Gradient__SWIG_1(swigCPtr, math_Vector.getCPtr(Grad));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int NbIterations() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.math_BFGS_NbIterations(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The stream is an opaque wrapper passed as its raw pointer, so what gets written and where is
  /// decided on the native side.
  /// </summary>
  public void Dump(SWIG.SWIGTYPE_p_Standard_OStream o) {
    SWIG.OCCwrapCSharpPINVOKE.math_BFGS_Dump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(o));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
