/*
 * Wraps a native object built from a matrix handle and then queried for solutions and
 * pseudo-inverses. The constructor takes ownership of the native pointer, and Dispose or the
 * finalizer deletes it. Each call that takes a wrapped argument checks for a pending native
 * exception afterwards and rethrows it.
 */
using System;
using System.Runtime.InteropServices;

namespace math {
  public class math_SVD : IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;
    /// <summary>
    /// Assigned only by the internal constructor and only when cMemoryOwn is false, so a borrowed
    /// wrapper keeps its parent reachable.
    /// </summary>
    protected Object swigParent;

    internal math_SVD(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    internal math_SVD(IntPtr cPtr, bool cMemoryOwn, Object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }

    internal static global::System.Runtime.InteropServices.HandleRef getCPtr(math_SVD obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~math_SVD() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            SWIG.OCCwrapCSharpPINVOKE.delete_math_SVD(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
        }
        // Runs on every call, including the no-op second one, so the finalizer never calls Dispose
        // again once user code has.
        global::System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// A pending exception is rethrown only after the chained constructor has stored the pointer,
    /// so the object already owns its handle when the throw happens.
    /// </summary>
    public math_SVD(math_Matrix A) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_SVD(math_Matrix.getCPtr(A)), true) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool IsDone() {
      return SWIG.OCCwrapCSharpPINVOKE.math_SVD_IsDone(swigCPtr);
    }

    /// <summary>
    /// B and X pass only as handles, so X on the C# side keeps the same wrapper. The overload
    /// without Eps calls a separate native entry point and supplies no tolerance from C#.
    /// </summary>
    public void Solve(math_Vector B, ref math_Vector X, double Eps) {
      SWIG.OCCwrapCSharpPINVOKE.math_SVD_Solve__SWIG_0(swigCPtr, math_Vector.getCPtr(B), math_Vector.getCPtr(X), Eps);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Solve(math_Vector B, ref math_Vector X) {
      SWIG.OCCwrapCSharpPINVOKE.math_SVD_Solve__SWIG_1(swigCPtr, math_Vector.getCPtr(B), math_Vector.getCPtr(X));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Inv passes only as a handle, so the ref does not swap the caller's matrix wrapper.
    /// </summary>
    public void PseudoInverse(ref math_Matrix Inv, double Eps) {
      SWIG.OCCwrapCSharpPINVOKE.math_SVD_PseudoInverse__SWIG_0(swigCPtr, math_Matrix.getCPtr(Inv), Eps);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void PseudoInverse(ref math_Matrix Inv) {
      SWIG.OCCwrapCSharpPINVOKE.math_SVD_PseudoInverse__SWIG_1(swigCPtr, math_Matrix.getCPtr(Inv));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Dump(SWIG.SWIGTYPE_p_Standard_OStream o) {
      SWIG.OCCwrapCSharpPINVOKE.math_SVD_Dump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(o));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
