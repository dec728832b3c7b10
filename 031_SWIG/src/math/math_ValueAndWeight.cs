/*
 * Wraps a small native object that holds two doubles, created either empty or from a value and a
 * weight. The wrapper owns the native object, frees it on Dispose or finalization, and reads both
 * fields back through separate native calls.
 */
using System;
using System.Runtime.InteropServices;

namespace math {
  public class math_ValueAndWeight : IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;
    protected Object swigParent;

    internal math_ValueAndWeight(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    internal math_ValueAndWeight(IntPtr cPtr, bool cMemoryOwn, Object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }

    internal static global::System.Runtime.InteropServices.HandleRef getCPtr(math_ValueAndWeight obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~math_ValueAndWeight() {
      Dispose();
    }

    /// <summary>
    /// The handle is zeroed after deletion, so a later Value or Weight call passes a null pointer
    /// to native code.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            SWIG.OCCwrapCSharpPINVOKE.delete_math_ValueAndWeight(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// The parameterless constructor passes no values from C#. Both constructors skip the
    /// pending-exception check.
    /// </summary>
    public math_ValueAndWeight() : this(SWIG.OCCwrapCSharpPINVOKE.new_math_ValueAndWeight__SWIG_0(), true) {
    }

    public math_ValueAndWeight(double theValue, double theWeight) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_ValueAndWeight__SWIG_1(theValue, theWeight), true) {
    }

    /// <summary>
    /// Value and Weight each make one native call per read, with no caching on the C# side.
    /// </summary>
    public double Value() {
      return SWIG.OCCwrapCSharpPINVOKE.math_ValueAndWeight_Value(swigCPtr);
    }

    public double Weight() {
      return SWIG.OCCwrapCSharpPINVOKE.math_ValueAndWeight_Weight(swigCPtr);
    }

  }

}
