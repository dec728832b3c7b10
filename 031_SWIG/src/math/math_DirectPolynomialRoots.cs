/*
 * Holds a native object built from two to five double coefficients, A through E, with each count
 * choosing its own native constructor. IsDone, InfiniteRoots, NbSolutions and Value then read the
 * outcome. None of these calls checks for a pending native exception, so no native error is
 * rethrown from this class. When this wrapper owns the pointer, Dispose or the finalizer deletes
 * it once.
 */
namespace math {
using System;
using System.Runtime.InteropServices;

public class math_DirectPolynomialRoots : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal math_DirectPolynomialRoots(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal math_DirectPolynomialRoots(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // Only a non-owning wrapper stores Parent, which keeps the owner alive as long as this object
    // is.
    if(!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(math_DirectPolynomialRoots obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~math_DirectPolynomialRoots() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_math_DirectPolynomialRoots(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The overload is chosen by argument count. new math_DirectPolynomialRoots(1, 0, -4) converts
  /// the int literals to double and sends A=1, B=0, C=-4 to the three-argument native constructor.
  /// </summary>
  public math_DirectPolynomialRoots(double A, double B, double C, double D, double E) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_DirectPolynomialRoots__SWIG_0(A, B, C, D, E), true) {
  }

  public math_DirectPolynomialRoots(double A, double B, double C, double D) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_DirectPolynomialRoots__SWIG_1(A, B, C, D), true) {
  }

  public math_DirectPolynomialRoots(double A, double B, double C) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_DirectPolynomialRoots__SWIG_2(A, B, C), true) {
  }

  public math_DirectPolynomialRoots(double A, double B) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_DirectPolynomialRoots__SWIG_3(A, B), true) {
  }

  public bool IsDone() {
    return SWIG.OCCwrapCSharpPINVOKE.math_DirectPolynomialRoots_IsDone(swigCPtr);
  }

  public bool InfiniteRoots() {
    return SWIG.OCCwrapCSharpPINVOKE.math_DirectPolynomialRoots_InfiniteRoots(swigCPtr);
  }

  public int NbSolutions() {
    return SWIG.OCCwrapCSharpPINVOKE.math_DirectPolynomialRoots_NbSolutions(swigCPtr);
  }

  /// <summary>
  /// Nieme is forwarded unchanged, and no check against NbSolutions is made on the C# side.
  /// </summary>
  public double Value(int Nieme) {
    return SWIG.OCCwrapCSharpPINVOKE.math_DirectPolynomialRoots_Value(swigCPtr, Nieme);
  }

  public void Dump(SWIG.SWIGTYPE_p_Standard_OStream o) {
    SWIG.OCCwrapCSharpPINVOKE.math_DirectPolynomialRoots_Dump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(o));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
