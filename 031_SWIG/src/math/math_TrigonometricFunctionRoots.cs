/*
 * Wraps a native object that is built from up to five coefficients plus an interval given by
 * InfBound and SupBound, then queried for its count and its values. The constructors own the
 * native pointer, Dispose frees it, and the getters read native state directly.
 */
using System;
using System.Runtime.InteropServices;

namespace math {
  public class math_TrigonometricFunctionRoots : IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;
    protected Object swigParent;

    internal math_TrigonometricFunctionRoots(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    internal math_TrigonometricFunctionRoots(IntPtr cPtr, bool cMemoryOwn, Object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }

    internal static global::System.Runtime.InteropServices.HandleRef getCPtr(math_TrigonometricFunctionRoots obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Reached only when Dispose was never called, since Dispose suppresses finalization.
    /// </summary>
    ~math_TrigonometricFunctionRoots() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            SWIG.OCCwrapCSharpPINVOKE.delete_math_TrigonometricFunctionRoots(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// The public constructors run no pending-exception check, so a failure recorded by the native
    /// factory is not rethrown here.
    /// </summary>
    public math_TrigonometricFunctionRoots(double A, double B, double C, double D, double E, double InfBound, double SupBound) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_TrigonometricFunctionRoots__SWIG_0(A, B, C, D, E, InfBound, SupBound), true) {
    }

    /// <summary>
    /// This overload forwards only D and E with the bounds. The five-argument one below adds C, and
    /// each goes to its own native factory.
    /// </summary>
    public math_TrigonometricFunctionRoots(double D, double E, double InfBound, double SupBound) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_TrigonometricFunctionRoots__SWIG_1(D, E, InfBound, SupBound), true) {
    }

    public math_TrigonometricFunctionRoots(double C, double D, double E, double InfBound, double SupBound) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_TrigonometricFunctionRoots__SWIG_2(C, D, E, InfBound, SupBound), true) {
    }

    public bool IsDone() {
      return SWIG.OCCwrapCSharpPINVOKE.math_TrigonometricFunctionRoots_IsDone(swigCPtr);
    }

    public bool InfiniteRoots() {
      return SWIG.OCCwrapCSharpPINVOKE.math_TrigonometricFunctionRoots_InfiniteRoots(swigCPtr);
    }

    /// <summary>
    /// Index goes to native code unchanged; no range check against NbSolutions happens on the C#
    /// side.
    /// </summary>
    public double Value(int Index) {
      return SWIG.OCCwrapCSharpPINVOKE.math_TrigonometricFunctionRoots_Value(swigCPtr, Index);
    }

    public int NbSolutions() {
      return SWIG.OCCwrapCSharpPINVOKE.math_TrigonometricFunctionRoots_NbSolutions(swigCPtr);
    }

    public void Dump(SWIG.SWIGTYPE_p_Standard_OStream o) {
      SWIG.OCCwrapCSharpPINVOKE.math_TrigonometricFunctionRoots_Dump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(o));
      // Unlike the getters, Dump checks for a pending native exception after writing to the stream
      // handle.
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
