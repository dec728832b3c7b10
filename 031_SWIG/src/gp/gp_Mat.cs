/*
 * Wraps a native 3x3 matrix in a managed object. Each member passes the held handle, plus the
 * handles of any gp_XYZ or gp_Mat arguments, to a matching OCCwrapCSharpPINVOKE function.
 * Constructors and every method that returns a matrix or vector wrap the new native pointer with
 * ownership set, so that wrapper frees it on Dispose or finalization. Calls that take object
 * arguments check SWIGPendingException afterwards, so an error raised natively is rethrown here.
 * Most operations come as a void form acting on this matrix and a form returning a new owned
 * matrix, and CRef lets a caller choose between sharing and copying.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;

namespace gp {
public class gp_Mat : IDisposable {
    /// <summary>
    /// Native pointer held in a HandleRef tied to this wrapper, which keeps the wrapper from being
    /// collected while a P/Invoke call that uses the handle is running; it is reset to a zero
    /// handle once disposed.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must delete the native matrix. It is cleared in Dispose before the
    /// delete, so a second Dispose or the finalizer cannot delete it twice.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Set only for non-owning wrappers, keeping the object that owns the native memory reachable
    /// for as long as this wrapper is.
    /// </summary>
    protected object swigParent;
    internal gp_Mat(IntPtr cPtr, bool cMemoryOwn) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
    }

    internal gp_Mat(IntPtr cPtr, bool cMemoryOwn, object Parent) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
        if (!cMemoryOwn) {
            swigParent = Parent;
        }
    }

    /// <summary>
    /// Null maps to a zero handle, so a null argument reaches the native function as a null
    /// pointer.
    /// </summary>
    internal static HandleRef getCPtr(gp_Mat obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Reached only if Dispose was never called, since Dispose suppresses finalization.
    /// </summary>
    ~gp_Mat() {
        Dispose();
    }

    public virtual void Dispose() {
        // The lock serialises Dispose against the finalizer and other threads. After the first run
        // the handle is zero, so later calls only repeat SuppressFinalize.
        lock(this) {
            if (swigCPtr.Handle != IntPtr.Zero) {
                if (swigCMemOwn) {
                    swigCMemOwn = false;
                    OCCwrapCSharpPINVOKE.delete_gp_Mat(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
            global::System.GC.SuppressFinalize(this);
        }
    }

  /// <summary>
  /// Each public constructor creates the native matrix first and then takes ownership of it through
  /// the internal constructor.
  /// </summary>
  public gp_Mat() : this(OCCwrapCSharpPINVOKE.new_gp_Mat__SWIG_0(), true) {
  }

  public gp_Mat(double a11, double a12, double a13, double a21, double a22, double a23, double a31, double a32, double a33) : this(OCCwrapCSharpPINVOKE.new_gp_Mat__SWIG_1(a11, a12, a13, a21, a22, a23, a31, a32, a33), true) {
  }

  public gp_Mat(gp_XYZ Col1, gp_XYZ Col2, gp_XYZ Col3) : this(OCCwrapCSharpPINVOKE.new_gp_Mat__SWIG_2(gp_XYZ.getCPtr(Col1), gp_XYZ.getCPtr(Col2), gp_XYZ.getCPtr(Col3)), true) {
    // The pointer is already wrapped with ownership when this check runs, so if it throws, the
    // half-built wrapper is left to its finalizer.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetCol(int Col, gp_XYZ Value) {
    OCCwrapCSharpPINVOKE.gp_Mat_SetCol(swigCPtr, Col, gp_XYZ.getCPtr(Value));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetCols(gp_XYZ Col1, gp_XYZ Col2, gp_XYZ Col3) {
    OCCwrapCSharpPINVOKE.gp_Mat_SetCols(swigCPtr, gp_XYZ.getCPtr(Col1), gp_XYZ.getCPtr(Col2), gp_XYZ.getCPtr(Col3));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetCross(gp_XYZ Ref) {
    OCCwrapCSharpPINVOKE.gp_Mat_SetCross(swigCPtr, gp_XYZ.getCPtr(Ref));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Scalar-only calls such as this one skip the pending-exception check that follows calls with
  /// vector or matrix arguments.
  /// </summary>
  public void SetDiagonal(double X1, double X2, double X3) {
    OCCwrapCSharpPINVOKE.gp_Mat_SetDiagonal(swigCPtr, X1, X2, X3);
  }

  public void SetDot(gp_XYZ Ref) {
    OCCwrapCSharpPINVOKE.gp_Mat_SetDot(swigCPtr, gp_XYZ.getCPtr(Ref));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetIdentity() {
    OCCwrapCSharpPINVOKE.gp_Mat_SetIdentity(swigCPtr);
  }

  public void SetRotation(gp_XYZ Axis, double Ang) {
    OCCwrapCSharpPINVOKE.gp_Mat_SetRotation(swigCPtr, gp_XYZ.getCPtr(Axis), Ang);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRow(int Row, gp_XYZ Value) {
    OCCwrapCSharpPINVOKE.gp_Mat_SetRow(swigCPtr, Row, gp_XYZ.getCPtr(Value));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRows(gp_XYZ Row1, gp_XYZ Row2, gp_XYZ Row3) {
    OCCwrapCSharpPINVOKE.gp_Mat_SetRows(swigCPtr, gp_XYZ.getCPtr(Row1), gp_XYZ.getCPtr(Row2), gp_XYZ.getCPtr(Row3));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetScale(double S) {
    OCCwrapCSharpPINVOKE.gp_Mat_SetScale(swigCPtr, S);
  }

  public void SetValue(int Row, int Col, double Value) {
    OCCwrapCSharpPINVOKE.gp_Mat_SetValue(swigCPtr, Row, Col, Value);
  }

  public gp_XYZ Column(int Col) {
    // The returned vector wrapper owns its native object and deletes it on its own Dispose, apart
    // from this matrix's lifetime.
    return new gp_XYZ(OCCwrapCSharpPINVOKE.gp_Mat_Column(swigCPtr, Col), true);
  }

  public double Determinant() {
    return OCCwrapCSharpPINVOKE.gp_Mat_Determinant(swigCPtr);
  }

  public gp_XYZ Diagonal() {
    return new gp_XYZ(OCCwrapCSharpPINVOKE.gp_Mat_Diagonal(swigCPtr), true);
  }

  public gp_XYZ Row(int Row) {
    return new gp_XYZ(OCCwrapCSharpPINVOKE.gp_Mat_Row(swigCPtr, Row), true);
  }

  public double Value(int Row, int Col) {
    return OCCwrapCSharpPINVOKE.gp_Mat_Value(swigCPtr, Row, Col);
  }

  /// <summary>
  /// Returns the entry as a plain double value, so assigning to the result does not touch the
  /// matrix; setters such as SetValue do.
  /// </summary>
  public double ChangeValue(int Row, int Col) {
    return OCCwrapCSharpPINVOKE.gp_Mat_ChangeValue(swigCPtr, Row, Col);
  }

  public bool IsSingular() {
    return OCCwrapCSharpPINVOKE.gp_Mat_IsSingular(swigCPtr);
  }

  public void Add(gp_Mat Other) {
    OCCwrapCSharpPINVOKE.gp_Mat_Add(swigCPtr, gp_Mat.getCPtr(Other));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Mat Added(gp_Mat Other) {
    // The result is wrapped before the pending check, so if the check throws, the new wrapper is
    // reclaimed only by its finalizer.
    gp_Mat ret = new gp_Mat(OCCwrapCSharpPINVOKE.gp_Mat_Added(swigCPtr, gp_Mat.getCPtr(Other)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Divide(double Scalar) {
    OCCwrapCSharpPINVOKE.gp_Mat_Divide(swigCPtr, Scalar);
  }

  public gp_Mat Divided(double Scalar) {
    return new gp_Mat(OCCwrapCSharpPINVOKE.gp_Mat_Divided(swigCPtr, Scalar), true);
  }

  public void Invert() {
    OCCwrapCSharpPINVOKE.gp_Mat_Invert(swigCPtr);
  }

  public gp_Mat Inverted() {
    return new gp_Mat(OCCwrapCSharpPINVOKE.gp_Mat_Inverted(swigCPtr), true);
  }

  public gp_Mat Multiplied(gp_Mat Other) {
    gp_Mat ret = new gp_Mat(OCCwrapCSharpPINVOKE.gp_Mat_Multiplied__SWIG_0(swigCPtr, gp_Mat.getCPtr(Other)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Void counterpart of Multiplied: the native call works on this matrix's own object and no new
  /// wrapper is created.
  /// </summary>
  public void Multiply(gp_Mat Other) {
    OCCwrapCSharpPINVOKE.gp_Mat_Multiply__SWIG_0(swigCPtr, gp_Mat.getCPtr(Other));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void PreMultiply(gp_Mat Other) {
    OCCwrapCSharpPINVOKE.gp_Mat_PreMultiply(swigCPtr, gp_Mat.getCPtr(Other));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overloads are chosen by argument type. The scalar forms call the __SWIG_1 native entry points
  /// and the matrix forms call __SWIG_0.
  /// </summary>
  public gp_Mat Multiplied(double Scalar) {
    return new gp_Mat(OCCwrapCSharpPINVOKE.gp_Mat_Multiplied__SWIG_1(swigCPtr, Scalar), true);
  }

  public void Multiply(double Scalar) {
    OCCwrapCSharpPINVOKE.gp_Mat_Multiply__SWIG_1(swigCPtr, Scalar);
  }

  public void Power(int N) {
    OCCwrapCSharpPINVOKE.gp_Mat_Power(swigCPtr, N);
  }

  public gp_Mat Powered(int N) {
    return new gp_Mat(OCCwrapCSharpPINVOKE.gp_Mat_Powered(swigCPtr, N), true);
  }

  public void Subtract(gp_Mat Other) {
    OCCwrapCSharpPINVOKE.gp_Mat_Subtract(swigCPtr, gp_Mat.getCPtr(Other));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Mat Subtracted(gp_Mat Other) {
    gp_Mat ret = new gp_Mat(OCCwrapCSharpPINVOKE.gp_Mat_Subtracted(swigCPtr, gp_Mat.getCPtr(Other)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Transpose() {
    OCCwrapCSharpPINVOKE.gp_Mat_Transpose(swigCPtr);
  }

  public gp_Mat Transposed() {
    return new gp_Mat(OCCwrapCSharpPINVOKE.gp_Mat_Transposed(swigCPtr), true);
  }

  /// <summary>
  /// Returns a separately owned wrapper; CRef.AsCopy relies on it.
  /// </summary>
  public gp_Mat MakeCopy() {
    return new gp_Mat(OCCwrapCSharpPINVOKE.gp_Mat_MakeCopy(swigCPtr), true);
  }
            /// <summary>
            /// AsReference hands back the same wrapper, so changes made through it reach this
            /// matrix's native object, while AsCopy returns a new owned wrapper from MakeCopy. In a
            /// default CRef, Ptr is null, so AsCopy throws NullReferenceException.
            /// </summary>
            public struct CRef 
            {
                public gp_Mat Ptr; 
                public CRef(gp_Mat ptr) 
                {
                    Ptr = ptr;
                }
                public gp_Mat AsReference() 
                {
                    return Ptr;
                }
                public gp_Mat AsCopy() 
                {
                    return Ptr.MakeCopy();
                }
            };
}
}
