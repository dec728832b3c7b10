/*
 * Wraps a native solver for a set of functions with derivatives and forwards its operations
 * through SWIG.OCCwrapCSharpPINVOKE on the pointer held in swigCPtr. A public constructor creates
 * the native object and owns it. The Perform overloads pass a function set and a start point, with
 * optional bounds. The query methods then read the status, iteration count, root, derivative
 * matrix and errors back from that same native state. Calls that take object arguments are
 * followed by a SWIGPendingException check that rethrows native failures as managed exceptions,
 * while the simple getters skip that check.
 */
namespace math {

using System;
using System.Runtime.InteropServices;

public class math_FunctionSetRoot : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper so the wrapper stays reachable during each native
  /// call; it becomes IntPtr.Zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object; wrappers made with false only borrow memory
  /// owned elsewhere.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only when this wrapper does not own its memory, holding the owner so it is not collected,
  /// and its native object deleted, while this view is still reachable.
  /// </summary>
  protected object swigParent;

  internal math_FunctionSetRoot(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal math_FunctionSetRoot(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(math_FunctionSetRoot obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of a
    // managed NullReferenceException being raised here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~math_FunctionSetRoot() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes Dispose calls, including the finalizer's. A second call finds the zero
    // handle and only repeats SuppressFinalize. The flag is cleared before the delete, so this
    // wrapper deletes the native object at most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_math_FunctionSetRoot(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each public constructor picks a different native constructor overload and chains to the owning
  /// internal constructor. Overloads without Tolerance or NbIterations leave those values to the
  /// native side. The ref on F is never reassigned, and only F's native pointer is passed.
  /// </summary>
  public math_FunctionSetRoot(ref math_FunctionSetWithDerivatives F, math_Vector Tolerance, int NbIterations) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_FunctionSetRoot__SWIG_0(math_FunctionSetWithDerivatives.getCPtr(F), math_Vector.getCPtr(Tolerance), NbIterations), true) {
    // Native failures are recorded as a pending exception rather than thrown across the boundary,
    // so the exception is raised here after the wrapper already exists.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public math_FunctionSetRoot(ref math_FunctionSetWithDerivatives F, math_Vector Tolerance) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_FunctionSetRoot__SWIG_1(math_FunctionSetWithDerivatives.getCPtr(F), math_Vector.getCPtr(Tolerance)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public math_FunctionSetRoot(ref math_FunctionSetWithDerivatives F, int NbIterations) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_FunctionSetRoot__SWIG_2(math_FunctionSetWithDerivatives.getCPtr(F), NbIterations), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public math_FunctionSetRoot(ref math_FunctionSetWithDerivatives F) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_FunctionSetRoot__SWIG_3(math_FunctionSetWithDerivatives.getCPtr(F)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTolerance(math_Vector Tolerance) {
    SWIG.OCCwrapCSharpPINVOKE.math_FunctionSetRoot_SetTolerance(swigCPtr, math_Vector.getCPtr(Tolerance));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool IsSolutionReached(ref math_FunctionSetWithDerivatives F) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.math_FunctionSetRoot_IsSolutionReached(swigCPtr, math_FunctionSetWithDerivatives.getCPtr(F));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload and the two-argument one differ only in theStopOnDivergent, which the shorter
  /// one leaves to its native overload. Results stay in the native object for IsDone, Root,
  /// Derivative and IsDivergent to read.
  /// </summary>
  public void Perform(ref math_FunctionSetWithDerivatives theFunction, math_Vector theStartingPoint, bool theStopOnDivergent) {
    SWIG.OCCwrapCSharpPINVOKE.math_FunctionSetRoot_Perform__SWIG_0(swigCPtr, math_FunctionSetWithDerivatives.getCPtr(theFunction), math_Vector.getCPtr(theStartingPoint), theStopOnDivergent);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Perform(ref math_FunctionSetWithDerivatives theFunction, math_Vector theStartingPoint) {
    SWIG.OCCwrapCSharpPINVOKE.math_FunctionSetRoot_Perform__SWIG_1(swigCPtr, math_FunctionSetWithDerivatives.getCPtr(theFunction), math_Vector.getCPtr(theStartingPoint));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Perform(ref math_FunctionSetWithDerivatives theFunction, math_Vector theStartingPoint, math_Vector theInfBound, math_Vector theSupBound, bool theStopOnDivergent) {
    SWIG.OCCwrapCSharpPINVOKE.math_FunctionSetRoot_Perform__SWIG_2(swigCPtr, math_FunctionSetWithDerivatives.getCPtr(theFunction), math_Vector.getCPtr(theStartingPoint), math_Vector.getCPtr(theInfBound), math_Vector.getCPtr(theSupBound), theStopOnDivergent);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Perform(ref math_FunctionSetWithDerivatives theFunction, math_Vector theStartingPoint, math_Vector theInfBound, math_Vector theSupBound) {
    SWIG.OCCwrapCSharpPINVOKE.math_FunctionSetRoot_Perform__SWIG_3(swigCPtr, math_FunctionSetWithDerivatives.getCPtr(theFunction), math_Vector.getCPtr(theStartingPoint), math_Vector.getCPtr(theInfBound), math_Vector.getCPtr(theSupBound));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDone() {
    return SWIG.OCCwrapCSharpPINVOKE.math_FunctionSetRoot_IsDone(swigCPtr);
  }

  public int NbIterations() {
    return SWIG.OCCwrapCSharpPINVOKE.math_FunctionSetRoot_NbIterations(swigCPtr);
  }

  public int StateNumber() {
    return SWIG.OCCwrapCSharpPINVOKE.math_FunctionSetRoot_StateNumber(swigCPtr);
  }

  /// <summary>
  /// Passes false for ownership, so the returned vector is not the owner of the native memory it
  /// wraps, and passes this solver as its parent.
  /// </summary>
  public math_Vector Root() {
    return new math_Vector(SWIG.OCCwrapCSharpPINVOKE.math_FunctionSetRoot_Root__SWIG_0(swigCPtr), false, this);
  }

  /// <summary>
  /// The result goes into the native vector that Root already refers to, and the caller's managed
  /// reference is not replaced.
  /// </summary>
  public void Root(ref math_Vector Root) {
    SWIG.OCCwrapCSharpPINVOKE.math_FunctionSetRoot_Root__SWIG_1(swigCPtr, math_Vector.getCPtr(Root));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public math_Matrix Derivative() {
    return new math_Matrix(SWIG.OCCwrapCSharpPINVOKE.math_FunctionSetRoot_Derivative__SWIG_0(swigCPtr), false, this);
  }

  public void Derivative(ref math_Matrix Der) {
    SWIG.OCCwrapCSharpPINVOKE.math_FunctionSetRoot_Derivative__SWIG_1(swigCPtr, math_Matrix.getCPtr(Der));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public math_Vector FunctionSetErrors() {
    return new math_Vector(SWIG.OCCwrapCSharpPINVOKE.math_FunctionSetRoot_FunctionSetErrors__SWIG_0(swigCPtr), false, this);
  }

  public void FunctionSetErrors(ref math_Vector Err) {
    SWIG.OCCwrapCSharpPINVOKE.math_FunctionSetRoot_FunctionSetErrors__SWIG_1(swigCPtr, math_Vector.getCPtr(Err));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Dump(SWIG.SWIGTYPE_p_Standard_OStream o) {
    SWIG.OCCwrapCSharpPINVOKE.math_FunctionSetRoot_Dump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(o));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDivergent() {
    return SWIG.OCCwrapCSharpPINVOKE.math_FunctionSetRoot_IsDivergent(swigCPtr);
  }

}

}
