/*
 * Wraps a native integrator over a set of functions. The constructor passes the function set F,
 * the Lower and Upper bounds and the integer Order vector, and takes ownership of the created
 * native object. IsDone reports its status, and Value returns the vector result as a non-owning
 * wrapper tied to this object.
 */
namespace math {

using System;
using System.Runtime.InteropServices;

public class math_GaussSetIntegration : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal math_GaussSetIntegration(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal math_GaussSetIntegration(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(math_GaussSetIntegration obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~math_GaussSetIntegration() {
    Dispose();
  }

  /// <summary>
  /// Dispose runs under a lock and clears the ownership flag before deleting, so a second call or
  /// the finalizer finds nothing left to free.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_math_GaussSetIntegration(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public math_GaussSetIntegration(ref math_FunctionSet F, math_Vector Lower, math_Vector Upper, math_IntegerVector Order) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_GaussSetIntegration(math_FunctionSet.getCPtr(F), math_Vector.getCPtr(Lower), math_Vector.getCPtr(Upper), math_IntegerVector.getCPtr(Order)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDone() {
    return SWIG.OCCwrapCSharpPINVOKE.math_GaussSetIntegration_IsDone(swigCPtr);
  }

  public math_Vector Value() {
    // The returned vector does not own its memory and names this integrator as its parent, the
    // same way the three-argument constructor here keeps a parent for borrowed pointers.
    return new math_Vector(SWIG.OCCwrapCSharpPINVOKE.math_GaussSetIntegration_Value(swigCPtr), false, this);
  }

  public void Dump(SWIG.SWIGTYPE_p_Standard_OStream o) {
    SWIG.OCCwrapCSharpPINVOKE.math_GaussSetIntegration_Dump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(o));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
