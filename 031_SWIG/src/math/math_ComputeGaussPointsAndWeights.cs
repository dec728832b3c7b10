/*
 * Holds a native object created from a count Number, reporting IsDone and handing out two vectors
 * through Points and Weights. Each accessor call builds a new math_Vector wrapper that owns the
 * returned native pointer. That vector releases its native memory when disposed or finalized,
 * independently of this object.
 */
namespace math {
using System;
using System.Runtime.InteropServices;

public class math_ComputeGaussPointsAndWeights : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal math_ComputeGaussPointsAndWeights(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal math_ComputeGaussPointsAndWeights(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if(!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(math_ComputeGaussPointsAndWeights obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~math_ComputeGaussPointsAndWeights() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Only owning wrappers delete the native object. Non-owning ones just drop the pointer.
          SWIG.OCCwrapCSharpPINVOKE.delete_math_ComputeGaussPointsAndWeights(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public math_ComputeGaussPointsAndWeights(int Number) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_ComputeGaussPointsAndWeights(Number), true) {
  }

  public bool IsDone() {
    return SWIG.OCCwrapCSharpPINVOKE.math_ComputeGaussPointsAndWeights_IsDone(swigCPtr);
  }

  public math_Vector Points() {
    // The wrapper is created with ownership true, so disposing the returned vector and disposing
    // this object have no effect on each other. No pending-exception check follows the call.
    return new math_Vector(SWIG.OCCwrapCSharpPINVOKE.math_ComputeGaussPointsAndWeights_Points(swigCPtr), true);
  }

  public math_Vector Weights() {
    return new math_Vector(SWIG.OCCwrapCSharpPINVOKE.math_ComputeGaussPointsAndWeights_Weights(swigCPtr), true);
  }

}

}
