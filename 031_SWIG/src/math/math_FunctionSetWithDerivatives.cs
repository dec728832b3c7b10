/*
 * Wraps a native function set that also supplies derivatives, layered over math_FunctionSet. The
 * base class receives an upcast pointer, while this class keeps the original pointer for its own
 * calls. Value, Derivatives and Values pass X along with the native objects behind F and D, then
 * rethrow any pending native exception. Dispose deletes through this class's pointer and then
 * hands over to the base.
 */
namespace math {

using System;
using System.Runtime.InteropServices;

public class math_FunctionSetWithDerivatives : math_FunctionSet {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base wrapper holds the upcast pointer and the shared ownership flag. This class keeps the
  /// unconverted pointer for the calls specific to its type.
  /// </summary>
  internal math_FunctionSetWithDerivatives(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.math_FunctionSetWithDerivatives_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal math_FunctionSetWithDerivatives(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.math_FunctionSetWithDerivatives_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(math_FunctionSetWithDerivatives obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~math_FunctionSetWithDerivatives() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The shared flag is cleared before base.Dispose runs, so the base finds it false and is
        // not asked to delete the same native object a second time.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_math_FunctionSetWithDerivatives(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override int NbVariables() {
    return SWIG.OCCwrapCSharpPINVOKE.math_FunctionSetWithDerivatives_NbVariables(swigCPtr);
  }

  public override int NbEquations() {
    return SWIG.OCCwrapCSharpPINVOKE.math_FunctionSetWithDerivatives_NbEquations(swigCPtr);
  }

  public override bool Value(math_Vector X, ref math_Vector F) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.math_FunctionSetWithDerivatives_Value(swigCPtr, math_Vector.getCPtr(X), math_Vector.getCPtr(F));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool Derivatives(math_Vector X, ref math_Matrix D) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.math_FunctionSetWithDerivatives_Derivatives(swigCPtr, math_Vector.getCPtr(X), math_Matrix.getCPtr(D));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool Values(math_Vector X, ref math_Vector F, ref math_Matrix D) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.math_FunctionSetWithDerivatives_Values(swigCPtr, math_Vector.getCPtr(X), math_Vector.getCPtr(F), math_Matrix.getCPtr(D));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
