/*
 * Holds a native root search over a function between Bound1 and Bound2 with a tolerance,
 * optionally with an iteration count and ZEPS. Each of the three constructor overloads calls its
 * own native entry point and rethrows a pending native error. IsDone, Root, Value and NbIterations
 * forward straight to native code without the pending-exception check. swigCMemOwn governs whether
 * Dispose or the finalizer deletes the native object.
 */
namespace math {
using System;
using System.Runtime.InteropServices;

public class math_BracketedRoot : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal math_BracketedRoot(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal math_BracketedRoot(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if(!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(math_BracketedRoot obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~math_BracketedRoot() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Only a non-zero handle is released. It is then replaced by a zero handle, so repeated
      // Dispose calls only suppress finalization.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_math_BracketedRoot(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The shorter overloads pass no value at all for the omitted trailing arguments. Each maps to a
  /// distinct native constructor rather than filling in values here.
  /// </summary>
  public math_BracketedRoot(ref global::math.math_Function F, double Bound1, double Bound2, double Tolerance, int NbIterations, double ZEPS) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_BracketedRoot__SWIG_0(math_Function.getCPtr(F), Bound1, Bound2, Tolerance, NbIterations, ZEPS), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public math_BracketedRoot(ref global::math.math_Function F, double Bound1, double Bound2, double Tolerance, int NbIterations) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_BracketedRoot__SWIG_1(math_Function.getCPtr(F), Bound1, Bound2, Tolerance, NbIterations), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public math_BracketedRoot(ref global::math.math_Function F, double Bound1, double Bound2, double Tolerance) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_BracketedRoot__SWIG_2(math_Function.getCPtr(F), Bound1, Bound2, Tolerance), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDone() {
    return SWIG.OCCwrapCSharpPINVOKE.math_BracketedRoot_IsDone(swigCPtr);
  }

  public double Root() {
    return SWIG.OCCwrapCSharpPINVOKE.math_BracketedRoot_Root(swigCPtr);
  }

  public double Value() {
    return SWIG.OCCwrapCSharpPINVOKE.math_BracketedRoot_Value(swigCPtr);
  }

  public int NbIterations() {
    return SWIG.OCCwrapCSharpPINVOKE.math_BracketedRoot_NbIterations(swigCPtr);
  }

  /// <summary>
  /// Output goes to the native stream wrapped by o, not to a .NET stream. A native error during the
  /// dump is rethrown here.
  /// </summary>
  public void Dump(SWIG.SWIGTYPE_p_Standard_OStream o) {
    SWIG.OCCwrapCSharpPINVOKE.math_BracketedRoot_Dump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(o));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
