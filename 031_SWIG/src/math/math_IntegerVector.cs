/*
 * Exposes a native integer vector through a disposable wrapper whose methods each forward the held
 * pointer and their arguments to a matching P/Invoke entry. Void methods act through this object's
 * handle, queries return plain ints or doubles, and other methods return a new vector wrapper.
 * Most returned vectors are owned by the caller and must be disposed. Initialized instead returns
 * a non-owning wrapper tied to this instance.
 */
namespace math {

using System;
using System.Runtime.InteropServices;


using SWIG;

public class math_IntegerVector : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers, to keep the wrapper that owns the native memory reachable;
  /// in this class it is only assigned, never read.
  /// </summary>
  protected object swigParent;

  internal math_IntegerVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal math_IntegerVector(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(math_IntegerVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~math_IntegerVector() {
    Dispose();
  }

  /// <summary>
  /// Dispose and the finalizer share this path, and the lock serialises concurrent calls so the
  /// delete runs at most once. Trace: an owned vector's first Dispose deletes the native object and
  /// zeroes the handle; a second call finds the handle zero and only suppresses finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_math_IntegerVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The new native vector is owned by this wrapper (cMemoryOwn true), so disposing the wrapper
  /// deletes it.
  /// </summary>
  public math_IntegerVector(int theFirst, int theLast) : this(OCCwrapCSharpPINVOKE.new_math_IntegerVector__SWIG_0(theFirst, theLast), true) {
  }

  public math_IntegerVector(int theFirst, int theLast, int theInitialValue) : this(OCCwrapCSharpPINVOKE.new_math_IntegerVector__SWIG_1(theFirst, theLast, theInitialValue), true) {
  }

  public void Init(int theInitialValue) {
    OCCwrapCSharpPINVOKE.math_IntegerVector_Init(swigCPtr, theInitialValue);
  }

  /// <summary>
  /// theTab is handed to the native side unchanged as a raw pointer; only the returned native
  /// vector is owned by this wrapper.
  /// </summary>
  public math_IntegerVector(IntPtr theTab, int theFirst, int theLast) : this(OCCwrapCSharpPINVOKE.new_math_IntegerVector__SWIG_2(theTab, theFirst, theLast), true) {
  }

  /// <summary>
  /// theOther is read only through its handle, so a null theOther becomes a null native pointer via
  /// getCPtr. Any native error from the copy is rethrown by the check below.
  /// </summary>
  public math_IntegerVector(math_IntegerVector theOther) : this(OCCwrapCSharpPINVOKE.new_math_IntegerVector__SWIG_3(math_IntegerVector.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Length() {
    int ret = OCCwrapCSharpPINVOKE.math_IntegerVector_Length(swigCPtr);
    return ret;
  }

  public int Lower() {
    int ret = OCCwrapCSharpPINVOKE.math_IntegerVector_Lower(swigCPtr);
    return ret;
  }

  public int Upper() {
    int ret = OCCwrapCSharpPINVOKE.math_IntegerVector_Upper(swigCPtr);
    return ret;
  }

  public double Norm() {
    double ret = OCCwrapCSharpPINVOKE.math_IntegerVector_Norm(swigCPtr);
    return ret;
  }

  public double Norm2() {
    double ret = OCCwrapCSharpPINVOKE.math_IntegerVector_Norm2(swigCPtr);
    return ret;
  }

  public int Max() {
    int ret = OCCwrapCSharpPINVOKE.math_IntegerVector_Max(swigCPtr);
    return ret;
  }

  public int Min() {
    int ret = OCCwrapCSharpPINVOKE.math_IntegerVector_Min(swigCPtr);
    return ret;
  }

  public void Invert() {
    OCCwrapCSharpPINVOKE.math_IntegerVector_Invert(swigCPtr);
  }

  public math_IntegerVector Inverse() {
    // The native result is wrapped as owned, so its lifetime is independent of this wrapper and
    // the caller should dispose it. The same holds for Slice, Multiplied, TMultiplied, Added,
    // Opposite and Subtracted.
    math_IntegerVector ret = new math_IntegerVector(OCCwrapCSharpPINVOKE.math_IntegerVector_Inverse(swigCPtr), true);
    return ret;
  }

  public void Set(int theI1, int theI2, math_IntegerVector theV) {
    OCCwrapCSharpPINVOKE.math_IntegerVector_Set(swigCPtr, theI1, theI2, math_IntegerVector.getCPtr(theV));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public math_IntegerVector Slice(int theI1, int theI2) {
    math_IntegerVector ret = new math_IntegerVector(OCCwrapCSharpPINVOKE.math_IntegerVector_Slice(swigCPtr, theI1, theI2), true);
    return ret;
  }

  /// <summary>
  /// The scalar overloads take a plain int and no wrapper arguments, and they are not followed by a
  /// pending-exception check.
  /// </summary>
  public void Multiply(int theRight) {
    OCCwrapCSharpPINVOKE.math_IntegerVector_Multiply__SWIG_0(swigCPtr, theRight);
  }

  public math_IntegerVector Multiplied(int theRight) {
    math_IntegerVector ret = new math_IntegerVector(OCCwrapCSharpPINVOKE.math_IntegerVector_Multiplied__SWIG_0(swigCPtr, theRight), true);
    return ret;
  }

  public math_IntegerVector TMultiplied(int theRight) {
    math_IntegerVector ret = new math_IntegerVector(OCCwrapCSharpPINVOKE.math_IntegerVector_TMultiplied(swigCPtr, theRight), true);
    return ret;
  }

  public void Add(math_IntegerVector theRight) {
    OCCwrapCSharpPINVOKE.math_IntegerVector_Add__SWIG_0(swigCPtr, math_IntegerVector.getCPtr(theRight));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public math_IntegerVector Added(math_IntegerVector theRight) {
    math_IntegerVector ret = new math_IntegerVector(OCCwrapCSharpPINVOKE.math_IntegerVector_Added(swigCPtr, math_IntegerVector.getCPtr(theRight)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so no new wrapper needs disposing; theLeft and theRight are only passed by
  /// handle, and a pending native error is rethrown afterwards.
  /// </summary>
  public void Add(math_IntegerVector theLeft, math_IntegerVector theRight) {
    OCCwrapCSharpPINVOKE.math_IntegerVector_Add__SWIG_1(swigCPtr, math_IntegerVector.getCPtr(theLeft), math_IntegerVector.getCPtr(theRight));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Subtract(math_IntegerVector theLeft, math_IntegerVector theRight) {
    OCCwrapCSharpPINVOKE.math_IntegerVector_Subtract__SWIG_0(swigCPtr, math_IntegerVector.getCPtr(theLeft), math_IntegerVector.getCPtr(theRight));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Value(int theNum) {
    int ret = OCCwrapCSharpPINVOKE.math_IntegerVector_Value(swigCPtr, theNum);
    return ret;
  }

  public math_IntegerVector Initialized(math_IntegerVector theOther) {
    // Unlike the other vector-returning methods, the result is wrapped as not owned, with this as
    // its parent. Disposing it never deletes native memory, and it keeps this vector reachable
    // while it lives.
    math_IntegerVector ret = new math_IntegerVector(OCCwrapCSharpPINVOKE.math_IntegerVector_Initialized(swigCPtr, math_IntegerVector.getCPtr(theOther)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload of Multiplied takes a vector and returns an int rather than a new vector
  /// wrapper, so there is nothing to dispose.
  /// </summary>
  public int Multiplied(math_IntegerVector theRight) {
    int ret = OCCwrapCSharpPINVOKE.math_IntegerVector_Multiplied__SWIG_1(swigCPtr, math_IntegerVector.getCPtr(theRight));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public math_IntegerVector Opposite() {
    math_IntegerVector ret = new math_IntegerVector(OCCwrapCSharpPINVOKE.math_IntegerVector_Opposite(swigCPtr), true);
    return ret;
  }

  public void Subtract(math_IntegerVector theRight) {
    OCCwrapCSharpPINVOKE.math_IntegerVector_Subtract__SWIG_1(swigCPtr, math_IntegerVector.getCPtr(theRight));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public math_IntegerVector Subtracted(math_IntegerVector theRight) {
    math_IntegerVector ret = new math_IntegerVector(OCCwrapCSharpPINVOKE.math_IntegerVector_Subtracted(swigCPtr, math_IntegerVector.getCPtr(theRight)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Multiply(int theLeft, math_IntegerVector theRight) {
    OCCwrapCSharpPINVOKE.math_IntegerVector_Multiply__SWIG_1(swigCPtr, theLeft, math_IntegerVector.getCPtr(theRight));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theO must wrap a native stream pointer; a null wrapper is passed as a null pointer through
  /// getCPtr.
  /// </summary>
  public void Dump(SWIGTYPE_p_Standard_OStream theO) {
    OCCwrapCSharpPINVOKE.math_IntegerVector_Dump(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theO));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
