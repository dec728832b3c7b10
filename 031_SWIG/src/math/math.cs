/*
 * Gives C# access to native numerical quadrature helpers through static methods. They report the
 * maximum Gauss and Kronrod point counts and fill caller-supplied math_Vector objects with points
 * and weights. Each fill method passes the vector's native pointer, so results land in the vector
 * the caller already holds. The class can also be instantiated and disposed like the other
 * wrappers, but its static methods need no instance.
 */
namespace math {

using global::System;
using global::System.Runtime.InteropServices;

public class math : global::System.IDisposable {
  internal global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal math(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal math(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(math obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~math() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_math(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Returns the native limit as is; GaussPointsMax and KronrodPointsMax bound the Index values
  /// that the fill methods take.
  /// </summary>
  public static int GaussPointsMax() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.math_GaussPointsMax();
    return ret;
  }

  /// <summary>
  /// The ref is never reassigned here: only the vector's native pointer is passed, so the caller's
  /// existing object is the one whose native data the call writes to.
  /// </summary>
  public static void GaussPoints(int Index, ref math_Vector Points) {
    SWIG.OCCwrapCSharpPINVOKE.math_GaussPoints(Index, math_Vector.getCPtr(Points));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void GaussWeights(int Index, ref math_Vector Weights) {
    SWIG.OCCwrapCSharpPINVOKE.math_GaussWeights(Index, math_Vector.getCPtr(Weights));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static int KronrodPointsMax() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.math_KronrodPointsMax();
    return ret;
  }

  /// <summary>
  /// Fills both vectors in one native call and returns its bool; a pending native exception is
  /// rethrown before that result is returned.
  /// </summary>
  public static bool OrderedGaussPointsAndWeights(int Index, ref math_Vector Points, ref math_Vector Weights) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.math_OrderedGaussPointsAndWeights(Index, math_Vector.getCPtr(Points), math_Vector.getCPtr(Weights));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool KronrodPointsAndWeights(int Index, ref math_Vector Points, ref math_Vector Weights) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.math_KronrodPointsAndWeights(Index, math_Vector.getCPtr(Points), math_Vector.getCPtr(Weights));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an owned native instance, although the static methods need none.
  /// </summary>
  public math() : this(SWIG.OCCwrapCSharpPINVOKE.new_math(), true) {
  }

}

}
