/*
 * Holds a native object built from a function and two abscissas A and B, optionally with known
 * values FA and FB. The constructor is the only call that takes the function. After that, IsDone,
 * Values and FunctionValues read the outcome from the native object. Each constructor rethrows a
 * native error raised while building. Dispose and the finalizer share one path that deletes the
 * native object only when this wrapper owns it.
 */
namespace math {
using System;
using System.Runtime.InteropServices;

public class math_BracketMinimum : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal math_BracketMinimum(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal math_BracketMinimum(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if(!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(math_BracketMinimum obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~math_BracketMinimum() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock makes the check, clear and delete sequence one step for any threads calling Dispose
    // on this object.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_math_BracketMinimum(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public math_BracketMinimum(ref global::math.math_Function F, double A, double B) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_BracketMinimum__SWIG_0(math_Function.getCPtr(F), A, B), true) {
    // This check runs after this(...) has already stored the returned pointer with ownership. If
    // it throws, the caller gets no object, and the finalizer later releases whatever pointer was
    // stored.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public math_BracketMinimum(ref global::math.math_Function F, double A, double B, double FA) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_BracketMinimum__SWIG_1(math_Function.getCPtr(F), A, B, FA), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public math_BracketMinimum(ref global::math.math_Function F, double A, double B, double FA, double FB) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_BracketMinimum__SWIG_2(math_Function.getCPtr(F), A, B, FA, FB), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDone() {
    return SWIG.OCCwrapCSharpPINVOKE.math_BracketMinimum_IsDone(swigCPtr);
  }

  /// <summary>
  /// A, B and C are passed by reference so the native call can write its three abscissas into the
  /// caller's variables. The C# side does not read their incoming values.
  /// </summary>
  public void Values(ref double A, ref double B, ref double C) {
    SWIG.OCCwrapCSharpPINVOKE.math_BracketMinimum_Values(swigCPtr, ref A, ref B, ref C);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as Values: FA, FB and FC receive the native object's three function values
  /// through ref.
  /// </summary>
  public void FunctionValues(ref double FA, ref double FB, ref double FC) {
    SWIG.OCCwrapCSharpPINVOKE.math_BracketMinimum_FunctionValues(swigCPtr, ref FA, ref FB, ref FC);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Dump(SWIG.SWIGTYPE_p_Standard_OStream o) {
    SWIG.OCCwrapCSharpPINVOKE.math_BracketMinimum_Dump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(o));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
