/*
 * Wraps a native integration object that is given a function, an interval and a point count,
 * optionally with a tolerance and an iteration limit. These are supplied either at construction or
 * later through Perform. IsDone, Value, ErrorReached, AbsolutError, OrderReached and NbIterReached
 * all read from the same native object, so they return what it holds after the last of those
 * calls. GKRule is static and needs no instance.
 */
namespace math {

using System;
using System.Runtime.InteropServices;


using SWIG;

public class math_KronrodSingleIntegration : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal math_KronrodSingleIntegration(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal math_KronrodSingleIntegration(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(math_KronrodSingleIntegration obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~math_KronrodSingleIntegration() {
    Dispose();
  }

  /// <summary>
  /// The native delete runs at most once: the owned flag is cleared first and the handle is zeroed.
  /// Later calls from code or from the finalizer therefore skip the delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_math_KronrodSingleIntegration(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The parameterless constructor creates an owned native object without a function or bounds,
  /// leaving Perform to pass them.
  /// </summary>
  public math_KronrodSingleIntegration() : this(OCCwrapCSharpPINVOKE.new_math_KronrodSingleIntegration__SWIG_0(), true) {
  }

  /// <summary>
  /// theFunction is read only for its handle, so ref never rebinds the caller's variable; a null
  /// function becomes a null native pointer.
  /// </summary>
  public math_KronrodSingleIntegration(ref math_Function theFunction, double theLower, double theUpper, int theNbPnts) : this(OCCwrapCSharpPINVOKE.new_math_KronrodSingleIntegration__SWIG_1(math_Function.getCPtr(theFunction), theLower, theUpper, theNbPnts), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public math_KronrodSingleIntegration(ref math_Function theFunction, double theLower, double theUpper, int theNbPnts, double theTolerance, int theMaxNbIter) : this(OCCwrapCSharpPINVOKE.new_math_KronrodSingleIntegration__SWIG_2(math_Function.getCPtr(theFunction), theLower, theUpper, theNbPnts, theTolerance, theMaxNbIter), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reuses this wrapper's native object rather than creating a new one, and rethrows a pending
  /// native error after the call returns.
  /// </summary>
  public void Perform(ref math_Function theFunction, double theLower, double theUpper, int theNbPnts) {
    OCCwrapCSharpPINVOKE.math_KronrodSingleIntegration_Perform__SWIG_0(swigCPtr, math_Function.getCPtr(theFunction), theLower, theUpper, theNbPnts);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Perform(ref math_Function theFunction, double theLower, double theUpper, int theNbPnts, double theTolerance, int theMaxNbIter) {
    OCCwrapCSharpPINVOKE.math_KronrodSingleIntegration_Perform__SWIG_1(swigCPtr, math_Function.getCPtr(theFunction), theLower, theUpper, theNbPnts, theTolerance, theMaxNbIter);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDone() {
    bool ret = OCCwrapCSharpPINVOKE.math_KronrodSingleIntegration_IsDone(swigCPtr);
    return ret;
  }

  public double Value() {
    double ret = OCCwrapCSharpPINVOKE.math_KronrodSingleIntegration_Value(swigCPtr);
    return ret;
  }

  public double ErrorReached() {
    double ret = OCCwrapCSharpPINVOKE.math_KronrodSingleIntegration_ErrorReached(swigCPtr);
    return ret;
  }

  public double AbsolutError() {
    double ret = OCCwrapCSharpPINVOKE.math_KronrodSingleIntegration_AbsolutError(swigCPtr);
    return ret;
  }

  public int OrderReached() {
    int ret = OCCwrapCSharpPINVOKE.math_KronrodSingleIntegration_OrderReached(swigCPtr);
    return ret;
  }

  public int NbIterReached() {
    int ret = OCCwrapCSharpPINVOKE.math_KronrodSingleIntegration_NbIterReached(swigCPtr);
    return ret;
  }

  /// <summary>
  /// theValue and theError are marshalled by reference, so the native call writes them straight
  /// into the caller's variables; the four vectors are passed by handle only. The pending-exception
  /// check runs before the return, so a native error throws before the bool reaches the caller.
  /// </summary>
  public static bool GKRule(ref math_Function theFunction, double theLower, double theUpper, math_Vector theGaussP, math_Vector theGaussW, math_Vector theKronrodP, math_Vector theKronrodW, ref double theValue, ref double theError) {
    bool ret = OCCwrapCSharpPINVOKE.math_KronrodSingleIntegration_GKRule(math_Function.getCPtr(theFunction), theLower, theUpper, math_Vector.getCPtr(theGaussP), math_Vector.getCPtr(theGaussW), math_Vector.getCPtr(theKronrodP), math_Vector.getCPtr(theKronrodW), ref theValue, ref theError);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
