/*
 * Wraps a native 2x2 matrix, created empty or from two gp_XY columns. Its members forward the held
 * handle and any gp_XY or gp_Mat2d argument handles to matching OCCwrapCSharpPINVOKE functions.
 * Every matrix or vector result is wrapped with ownership set, so each returned object deletes its
 * own native memory when disposed. Calls that take object arguments are followed by a
 * SWIGPendingException check that rethrows native errors in managed code, while scalar-only calls
 * have none. Lifetime handling, the in-place and returning method pairs, and the CRef helper
 * follow gp_Mat, with 2D vectors in place of 3D ones.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;

namespace gp {
public class gp_Mat2d : IDisposable {
    /// <summary>
    /// HandleRef keeps this wrapper reachable during each P/Invoke call that uses the pointer; it
    /// becomes a zero handle after Dispose.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Decides whether Dispose deletes the native matrix. It is set false before deleting, so the
    /// delete happens at most once.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Stored only when this wrapper does not own its memory, so the owning object stays alive
    /// while this one is in use.
    /// </summary>
    protected object swigParent;
    internal gp_Mat2d(IntPtr cPtr, bool cMemoryOwn) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
    }

    internal gp_Mat2d(IntPtr cPtr, bool cMemoryOwn, object Parent) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
        if (!cMemoryOwn) {
            swigParent = Parent;
        }
    }

    /// <summary>
    /// A null matrix becomes a zero handle, which the native function receives as a null pointer.
    /// </summary>
    internal static HandleRef getCPtr(gp_Mat2d obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs only when Dispose was skipped, because Dispose calls SuppressFinalize.
    /// </summary>
    ~gp_Mat2d() {
        Dispose();
    }

    public virtual void Dispose() {
        // Locked so the finalizer and explicit calls cannot race. Once the handle is zero, repeat
        // calls do nothing but suppress finalization.
        lock(this) {
            if (swigCPtr.Handle != IntPtr.Zero) {
                if (swigCMemOwn) {
                    swigCMemOwn = false;
                    OCCwrapCSharpPINVOKE.delete_gp_Mat2d(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
            global::System.GC.SuppressFinalize(this);
        }
    }

  public gp_Mat2d() : this(OCCwrapCSharpPINVOKE.new_gp_Mat2d__SWIG_0(), true) {
  }

  public gp_Mat2d(gp_XY Col1, gp_XY Col2) : this(OCCwrapCSharpPINVOKE.new_gp_Mat2d__SWIG_1(gp_XY.getCPtr(Col1), gp_XY.getCPtr(Col2)), true) {
    // By the time this check runs, the native matrix is already owned by this wrapper, so a thrown
    // error leaves cleanup to the finalizer.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetCol(int Col, gp_XY Value) {
    OCCwrapCSharpPINVOKE.gp_Mat2d_SetCol(swigCPtr, Col, gp_XY.getCPtr(Value));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetCols(gp_XY Col1, gp_XY Col2) {
    OCCwrapCSharpPINVOKE.gp_Mat2d_SetCols(swigCPtr, gp_XY.getCPtr(Col1), gp_XY.getCPtr(Col2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDiagonal(double X1, double X2) {
    OCCwrapCSharpPINVOKE.gp_Mat2d_SetDiagonal(swigCPtr, X1, X2);
  }

  public void SetIdentity() {
    OCCwrapCSharpPINVOKE.gp_Mat2d_SetIdentity(swigCPtr);
  }

  /// <summary>
  /// Takes only a scalar, so no pending-exception check follows.
  /// </summary>
  public void SetRotation(double Ang) {
    OCCwrapCSharpPINVOKE.gp_Mat2d_SetRotation(swigCPtr, Ang);
  }

  public void SetRow(int Row, gp_XY Value) {
    OCCwrapCSharpPINVOKE.gp_Mat2d_SetRow(swigCPtr, Row, gp_XY.getCPtr(Value));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRows(gp_XY Row1, gp_XY Row2) {
    OCCwrapCSharpPINVOKE.gp_Mat2d_SetRows(swigCPtr, gp_XY.getCPtr(Row1), gp_XY.getCPtr(Row2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetScale(double S) {
    OCCwrapCSharpPINVOKE.gp_Mat2d_SetScale(swigCPtr, S);
  }

  public void SetValue(int Row, int Col, double Value) {
    OCCwrapCSharpPINVOKE.gp_Mat2d_SetValue(swigCPtr, Row, Col, Value);
  }

  /// <summary>
  /// The returned gp_XY owns its native object and frees it on its own Dispose.
  /// </summary>
  public gp_XY Column(int Col) {
    return new gp_XY(OCCwrapCSharpPINVOKE.gp_Mat2d_Column(swigCPtr, Col), true);
  }

  public double Determinant() {
    return OCCwrapCSharpPINVOKE.gp_Mat2d_Determinant(swigCPtr);
  }

  public gp_XY Diagonal() {
    return new gp_XY(OCCwrapCSharpPINVOKE.gp_Mat2d_Diagonal(swigCPtr), true);
  }

  public gp_XY Row(int Row) {
    return new gp_XY(OCCwrapCSharpPINVOKE.gp_Mat2d_Row(swigCPtr, Row), true);
  }

  public double Value(int Row, int Col) {
    return OCCwrapCSharpPINVOKE.gp_Mat2d_Value(swigCPtr, Row, Col);
  }

  /// <summary>
  /// Gives back a double value, not a reference into the matrix; writing to it changes nothing, so
  /// use SetValue to modify an entry.
  /// </summary>
  public double ChangeValue(int Row, int Col) {
    return OCCwrapCSharpPINVOKE.gp_Mat2d_ChangeValue(swigCPtr, Row, Col);
  }

  public bool IsSingular() {
    return OCCwrapCSharpPINVOKE.gp_Mat2d_IsSingular(swigCPtr);
  }

  public void Add(gp_Mat2d Other) {
    OCCwrapCSharpPINVOKE.gp_Mat2d_Add(swigCPtr, gp_Mat2d.getCPtr(Other));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Mat2d Added(gp_Mat2d Other) {
    // The new wrapper exists before the pending check, so if the check throws, only its finalizer
    // frees the native result.
    gp_Mat2d ret = new gp_Mat2d(OCCwrapCSharpPINVOKE.gp_Mat2d_Added(swigCPtr, gp_Mat2d.getCPtr(Other)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Divide(double Scalar) {
    OCCwrapCSharpPINVOKE.gp_Mat2d_Divide(swigCPtr, Scalar);
  }

  public gp_Mat2d Divided(double Scalar) {
    return new gp_Mat2d(OCCwrapCSharpPINVOKE.gp_Mat2d_Divided(swigCPtr, Scalar), true);
  }

  public void Invert() {
    OCCwrapCSharpPINVOKE.gp_Mat2d_Invert(swigCPtr);
  }

  public gp_Mat2d Inverted() {
    return new gp_Mat2d(OCCwrapCSharpPINVOKE.gp_Mat2d_Inverted(swigCPtr), true);
  }

  public gp_Mat2d Multiplied(gp_Mat2d Other) {
    gp_Mat2d ret = new gp_Mat2d(OCCwrapCSharpPINVOKE.gp_Mat2d_Multiplied__SWIG_0(swigCPtr, gp_Mat2d.getCPtr(Other)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Void form: acts on this matrix's native object and creates no wrapper, unlike Multiplied.
  /// </summary>
  public void Multiply(gp_Mat2d Other) {
    OCCwrapCSharpPINVOKE.gp_Mat2d_Multiply__SWIG_0(swigCPtr, gp_Mat2d.getCPtr(Other));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void PreMultiply(gp_Mat2d Other) {
    OCCwrapCSharpPINVOKE.gp_Mat2d_PreMultiply(swigCPtr, gp_Mat2d.getCPtr(Other));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Resolved by argument type to the __SWIG_1 native entry point; the matrix overload uses
  /// __SWIG_0.
  /// </summary>
  public gp_Mat2d Multiplied(double Scalar) {
    return new gp_Mat2d(OCCwrapCSharpPINVOKE.gp_Mat2d_Multiplied__SWIG_1(swigCPtr, Scalar), true);
  }

  public void Multiply(double Scalar) {
    OCCwrapCSharpPINVOKE.gp_Mat2d_Multiply__SWIG_1(swigCPtr, Scalar);
  }

  public void Power(int N) {
    OCCwrapCSharpPINVOKE.gp_Mat2d_Power(swigCPtr, N);
  }

  public gp_Mat2d Powered(int N) {
    return new gp_Mat2d(OCCwrapCSharpPINVOKE.gp_Mat2d_Powered(swigCPtr, N), true);
  }

  public void Subtract(gp_Mat2d Other) {
    OCCwrapCSharpPINVOKE.gp_Mat2d_Subtract(swigCPtr, gp_Mat2d.getCPtr(Other));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Mat2d Subtracted(gp_Mat2d Other) {
    gp_Mat2d ret = new gp_Mat2d(OCCwrapCSharpPINVOKE.gp_Mat2d_Subtracted(swigCPtr, gp_Mat2d.getCPtr(Other)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Transpose() {
    OCCwrapCSharpPINVOKE.gp_Mat2d_Transpose(swigCPtr);
  }

  public gp_Mat2d Transposed() {
    return new gp_Mat2d(OCCwrapCSharpPINVOKE.gp_Mat2d_Transposed(swigCPtr), true);
  }

  /// <summary>
  /// Creates an independently owned wrapper; CRef.AsCopy is built on it.
  /// </summary>
  public gp_Mat2d MakeCopy() {
    return new gp_Mat2d(OCCwrapCSharpPINVOKE.gp_Mat2d_MakeCopy(swigCPtr), true);
  }
            /// <summary>
            /// AsReference returns the stored wrapper itself, so both names share one native
            /// matrix, while AsCopy calls MakeCopy for an independently owned one. A default CRef
            /// holds a null Ptr, so AsCopy throws NullReferenceException.
            /// </summary>
            public struct CRef 
            {
                public gp_Mat2d Ptr; 
                public CRef(gp_Mat2d ptr) 
                {
                    Ptr = ptr;
                }
                public gp_Mat2d AsReference() 
                {
                    return Ptr;
                }
                public gp_Mat2d AsCopy() 
                {
                    return Ptr.MakeCopy();
                }
            };
}
}
