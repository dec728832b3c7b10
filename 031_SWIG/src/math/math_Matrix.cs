/*
 * Wraps a native matrix whose rows and columns run between caller-chosen bounds. Constructors
 * create owning wrappers from the four bounds, with or without an initial value. The bound readers
 * and Value query the matrix, and Set and Inverse work on this native matrix, returning nothing.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace math {
// generated from callers
public class math_Matrix : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal math_Matrix(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  internal math_Matrix(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  internal static HandleRef getCPtr(math_Matrix obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~math_Matrix() { Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_math_Matrix(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// The four bounds are passed unchanged; unlike Set, neither constructor checks for a pending
  /// native exception.
  /// </summary>
  public math_Matrix(int LowerRow, int UpperRow, int LowerCol, int UpperCol) : this(OCCwrapCSharpPINVOKE.new_math_Matrix__SWIG_0(LowerRow, UpperRow, LowerCol, UpperCol), true) {}
  public math_Matrix(int LowerRow, int UpperRow, int LowerCol, int UpperCol, double InitialValue) : this(OCCwrapCSharpPINVOKE.new_math_Matrix__SWIG_1(LowerRow, UpperRow, LowerCol, UpperCol, InitialValue), true) {}
  public int LowerRow() {
    return OCCwrapCSharpPINVOKE.math_Matrix_LowerRow(swigCPtr);
  }
  public int UpperRow() {
    return OCCwrapCSharpPINVOKE.math_Matrix_UpperRow(swigCPtr);
  }
  public int LowerCol() {
    return OCCwrapCSharpPINVOKE.math_Matrix_LowerCol(swigCPtr);
  }
  public int UpperCol() {
    return OCCwrapCSharpPINVOKE.math_Matrix_UpperCol(swigCPtr);
  }
  /// <summary>
  /// Row and Col go to native code as given; this wrapper checks neither their range nor a pending
  /// exception.
  /// </summary>
  public double Value(int Row, int Col) {
    return OCCwrapCSharpPINVOKE.math_Matrix_Value(swigCPtr, Row, Col);
  }
  /// <summary>
  /// The only member here that rethrows a pending native exception after its call; M is passed by
  /// handle, so a null M arrives as a zero pointer.
  /// </summary>
  public void Set(int I1, int I2, int J1, int J2, math_Matrix M) {
    OCCwrapCSharpPINVOKE.math_Matrix_Set(swigCPtr, I1, I2, J1, J2, global::math.math_Matrix.getCPtr(M));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  public void Inverse() {
    OCCwrapCSharpPINVOKE.math_Matrix_Inverse(swigCPtr);
  }
}
}
