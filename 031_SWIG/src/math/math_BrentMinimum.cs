/*
 * Holds a native minimizer that is configured at construction with TolX, optionally Fbx, an
 * iteration count and ZEPS. Perform then runs it on a function with three abscissas Ax, Bx and Cx.
 * IsDone, Location, Minimum and NbIterations read the outcome from the same native object. Each of
 * the six constructors calls a separate native entry point and, unlike Perform, none checks for a
 * pending native exception.
 */
namespace math {
using System;
using System.Runtime.InteropServices;

public class math_BrentMinimum : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal math_BrentMinimum(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal math_BrentMinimum(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // A non-owning wrapper keeps Parent so the object that owns the native memory stays reachable.
    if(!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(math_BrentMinimum obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~math_BrentMinimum() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Reached only for owning wrappers, and only once, because the flag is cleared just
          // before this call.
          SWIG.OCCwrapCSharpPINVOKE.delete_math_BrentMinimum(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The compiler picks an overload by argument count and type. new math_BrentMinimum(1e-6, 100)
  /// matches the (TolX, NbIterations) form because the int literal is an exact match. new
  /// math_BrentMinimum(1e-6, 100.0) can only match the (TolX, Fbx) form.
  /// </summary>
  public math_BrentMinimum(double TolX, int NbIterations, double ZEPS) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_BrentMinimum__SWIG_0(TolX, NbIterations, ZEPS), true) {
  }

  public math_BrentMinimum(double TolX, int NbIterations) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_BrentMinimum__SWIG_1(TolX, NbIterations), true) {
  }

  public math_BrentMinimum(double TolX) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_BrentMinimum__SWIG_2(TolX), true) {
  }

  public math_BrentMinimum(double TolX, double Fbx, int NbIterations, double ZEPS) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_BrentMinimum__SWIG_3(TolX, Fbx, NbIterations, ZEPS), true) {
  }

  public math_BrentMinimum(double TolX, double Fbx, int NbIterations) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_BrentMinimum__SWIG_4(TolX, Fbx, NbIterations), true) {
  }

  public math_BrentMinimum(double TolX, double Fbx) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_BrentMinimum__SWIG_5(TolX, Fbx), true) {
  }

  /// <summary>
  /// F goes to native code as its pointer only, with a null F becoming a zero pointer. A native
  /// error during the run is rethrown once the call returns.
  /// </summary>
  public void Perform(ref global::math.math_Function F, double Ax, double Bx, double Cx) {
    SWIG.OCCwrapCSharpPINVOKE.math_BrentMinimum_Perform(swigCPtr, math_Function.getCPtr(F), Ax, Bx, Cx);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool IsSolutionReached(ref global::math.math_Function theFunction) {
    // The result is captured first, so a pending native error is thrown instead of the value being
    // returned.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.math_BrentMinimum_IsSolutionReached(swigCPtr, math_Function.getCPtr(theFunction));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsDone() {
    return SWIG.OCCwrapCSharpPINVOKE.math_BrentMinimum_IsDone(swigCPtr);
  }

  public double Location() {
    return SWIG.OCCwrapCSharpPINVOKE.math_BrentMinimum_Location(swigCPtr);
  }

  public double Minimum() {
    return SWIG.OCCwrapCSharpPINVOKE.math_BrentMinimum_Minimum(swigCPtr);
  }

  public int NbIterations() {
    return SWIG.OCCwrapCSharpPINVOKE.math_BrentMinimum_NbIterations(swigCPtr);
  }

  public void Dump(SWIG.SWIGTYPE_p_Standard_OStream o) {
    SWIG.OCCwrapCSharpPINVOKE.math_BrentMinimum_Dump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(o));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
