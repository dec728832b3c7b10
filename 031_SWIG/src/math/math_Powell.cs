/*
 * Wraps a native object reached through SWIG.OCCwrapCSharpPINVOKE. Each public constructor passes
 * a function handle and numeric settings to a native factory and owns the pointer it returns.
 * Later calls hand swigCPtr back to native entry points, and Dispose or the finalizer frees it.
 * After most native calls, an exception left pending on the native side is rethrown in C#.
 */
using System;
using System.Runtime.InteropServices;

namespace math {
  public class math_Powell : IDisposable {
    /// <summary>
    /// HandleRef ties the native pointer to this wrapper, so the wrapper cannot be collected while
    /// a P/Invoke call that received it is still running.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// True only when this wrapper must delete the native object; Dispose clears it before
    /// deleting, so the delete runs at most once.
    /// </summary>
    protected bool swigCMemOwn;
    protected Object swigParent;

    internal math_Powell(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    internal math_Powell(IntPtr cPtr, bool cMemoryOwn, Object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }

    internal static global::System.Runtime.InteropServices.HandleRef getCPtr(math_Powell obj) {
      // A null wrapper becomes a zero handle, so native code receives a null pointer instead of
      // this method throwing.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~math_Powell() {
      Dispose();
    }

    /// <summary>
    /// For an owning wrapper, the first call sees a nonzero handle and the flag true, clears the
    /// flag, deletes, and zeroes the handle. A second call sees a zero handle and only suppresses
    /// finalization.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            SWIG.OCCwrapCSharpPINVOKE.delete_math_Powell(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// The three public constructors differ only in how many trailing arguments they forward; each
    /// calls its own native factory and passes true, so this wrapper owns the result.
    /// </summary>
    public math_Powell(math_MultipleVarFunction theFunction, double theTolerance, int theNbIterations, double theZEPS) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_Powell__SWIG_0(math_MultipleVarFunction.getCPtr(theFunction), theTolerance, theNbIterations, theZEPS), true) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public math_Powell(math_MultipleVarFunction theFunction, double theTolerance, int theNbIterations) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_Powell__SWIG_1(math_MultipleVarFunction.getCPtr(theFunction), theTolerance, theNbIterations), true) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public math_Powell(math_MultipleVarFunction theFunction, double theTolerance) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_Powell__SWIG_2(math_MultipleVarFunction.getCPtr(theFunction), theTolerance), true) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Only theFunction's handle reaches native code, so this call never replaces the caller's
    /// variable despite the ref modifier.
    /// </summary>
    public void Perform(ref math_MultipleVarFunction theFunction, math_Vector theStartingPoint, math_Matrix theStartingDirections) {
      SWIG.OCCwrapCSharpPINVOKE.math_Powell_Perform(swigCPtr, math_MultipleVarFunction.getCPtr(theFunction), math_Vector.getCPtr(theStartingPoint), math_Matrix.getCPtr(theStartingDirections));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual bool IsSolutionReached(ref math_MultipleVarFunction theFunction) {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.math_Powell_IsSolutionReached(swigCPtr, math_MultipleVarFunction.getCPtr(theFunction));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsDone() {
      return SWIG.OCCwrapCSharpPINVOKE.math_Powell_IsDone(swigCPtr);
    }

    public math_Vector Location() {
      // The vector is built with cMemoryOwn false, so disposing it never deletes. It stores this
      // object as its parent, keeping this wrapper reachable while the vector is.
      return new math_Vector(SWIG.OCCwrapCSharpPINVOKE.math_Powell_Location__SWIG_0(swigCPtr), false, this);
    }

    public void Location(ref math_Vector Loc) {
      SWIG.OCCwrapCSharpPINVOKE.math_Powell_Location__SWIG_1(swigCPtr, math_Vector.getCPtr(Loc));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public double Minimum() {
      return SWIG.OCCwrapCSharpPINVOKE.math_Powell_Minimum(swigCPtr);
    }

    public int NbIterations() {
      return SWIG.OCCwrapCSharpPINVOKE.math_Powell_NbIterations(swigCPtr);
    }

    public void Dump(SWIG.SWIGTYPE_p_Standard_OStream o) {
      SWIG.OCCwrapCSharpPINVOKE.math_Powell_Dump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(o));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
