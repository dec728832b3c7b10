/*
 * Wraps a native vector bounded by theLower and theUpper. Constructors create owning wrappers with
 * or without an initial value, and Lower, Upper and Value read it back. Set passes a range and
 * another vector to native code, rethrowing any pending native exception.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace math {
// generated from callers
public class math_Vector : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal math_Vector(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  internal math_Vector(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  internal static HandleRef getCPtr(math_Vector obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~math_Vector() { Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_math_Vector(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// Bounds go to native code unchanged; neither constructor checks for a pending native exception.
  /// </summary>
  public math_Vector(int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_math_Vector__SWIG_0(theLower, theUpper), true) {}
  public math_Vector(int theLower, int theUpper, double theInitialValue) : this(OCCwrapCSharpPINVOKE.new_math_Vector__SWIG_1(theLower, theUpper, theInitialValue), true) {}
  public int Lower() {
    return OCCwrapCSharpPINVOKE.math_Vector_Lower(swigCPtr);
  }
  public int Upper() {
    return OCCwrapCSharpPINVOKE.math_Vector_Upper(swigCPtr);
  }
  /// <summary>
  /// theNum reaches native code unchecked; this wrapper adds no range test.
  /// </summary>
  public double Value(int theNum) {
    return OCCwrapCSharpPINVOKE.math_Vector_Value(swigCPtr, theNum);
  }
  /// <summary>
  /// theV is passed by handle, so a null theV arrives as a zero pointer before the
  /// pending-exception check runs.
  /// </summary>
  public void Set(int theI1, int theI2, math_Vector theV) {
    OCCwrapCSharpPINVOKE.math_Vector_Set(swigCPtr, theI1, theI2, global::math.math_Vector.getCPtr(theV));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
