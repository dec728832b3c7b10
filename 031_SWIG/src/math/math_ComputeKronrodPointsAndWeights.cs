/*
 * Holds a native object created from a count Number, exposing IsDone plus a Points vector and a
 * Weights vector. Each call to Points or Weights yields a fresh math_Vector wrapper that owns its
 * native pointer. Each such vector must be released on its own, by Dispose or its finalizer,
 * separately from this object.
 */
namespace math {
using System;
using System.Runtime.InteropServices;

public class math_ComputeKronrodPointsAndWeights : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal math_ComputeKronrodPointsAndWeights(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal math_ComputeKronrodPointsAndWeights(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if(!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(math_ComputeKronrodPointsAndWeights obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~math_ComputeKronrodPointsAndWeights() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The flag is cleared before this call, so the delete happens once even if Dispose is
          // called again.
          SWIG.OCCwrapCSharpPINVOKE.delete_math_ComputeKronrodPointsAndWeights(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public math_ComputeKronrodPointsAndWeights(int Number) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_ComputeKronrodPointsAndWeights(Number), true) {
  }

  public bool IsDone() {
    return SWIG.OCCwrapCSharpPINVOKE.math_ComputeKronrodPointsAndWeights_IsDone(swigCPtr);
  }

  public math_Vector Points() {
    // The vector is created owning its pointer, and Number is not validated on the C# side. A bad
    // count only shows through IsDone or native behaviour.
    return new math_Vector(SWIG.OCCwrapCSharpPINVOKE.math_ComputeKronrodPointsAndWeights_Points(swigCPtr), true);
  }

  public math_Vector Weights() {
    return new math_Vector(SWIG.OCCwrapCSharpPINVOKE.math_ComputeKronrodPointsAndWeights_Weights(swigCPtr), true);
  }

}

}
