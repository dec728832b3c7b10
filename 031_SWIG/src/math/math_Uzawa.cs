/*
 * Wraps a native solver object that is built from a matrix, a vector and a starting point. It can
 * also take the counts Nci and Nce, two tolerances and an iteration limit. Constructors own the
 * native pointer. Value, InitialError and Error return non-owning vectors, and InverseCont returns
 * a non-owning matrix, each with this object as its parent. Duale and Dump pass a caller's object
 * handle to native code and then rethrow any pending native exception.
 */
using System;
using System.Runtime.InteropServices;

namespace math {
  public class math_Uzawa : IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;
    protected Object swigParent;

    internal math_Uzawa(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    internal math_Uzawa(IntPtr cPtr, bool cMemoryOwn, Object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      // The parent is stored only when this wrapper borrows its pointer. An owning wrapper keeps
      // no extra reference.
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }

    internal static global::System.Runtime.InteropServices.HandleRef getCPtr(math_Uzawa obj) {
      // A null solver wrapper yields a zero handle rather than throwing here.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~math_Uzawa() {
      Dispose();
    }

    public virtual void Dispose() {
      // The lock makes concurrent Dispose calls on one wrapper run one at a time, so only one of
      // them can see the flag true and reach the native delete.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            SWIG.OCCwrapCSharpPINVOKE.delete_math_Uzawa(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// The first four constructors drop trailing arguments from the right. NbIterations goes first,
    /// then EpsLic, then EpsLix, and each count maps to its own native factory.
    /// </summary>
    public math_Uzawa(math_Matrix Cont, math_Vector Secont, math_Vector StartingPoint, double EpsLix, double EpsLic, int NbIterations) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_Uzawa__SWIG_0(math_Matrix.getCPtr(Cont), math_Vector.getCPtr(Secont), math_Vector.getCPtr(StartingPoint), EpsLix, EpsLic, NbIterations), true) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public math_Uzawa(math_Matrix Cont, math_Vector Secont, math_Vector StartingPoint, double EpsLix, double EpsLic) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_Uzawa__SWIG_1(math_Matrix.getCPtr(Cont), math_Vector.getCPtr(Secont), math_Vector.getCPtr(StartingPoint), EpsLix, EpsLic), true) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public math_Uzawa(math_Matrix Cont, math_Vector Secont, math_Vector StartingPoint, double EpsLix) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_Uzawa__SWIG_2(math_Matrix.getCPtr(Cont), math_Vector.getCPtr(Secont), math_Vector.getCPtr(StartingPoint), EpsLix), true) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public math_Uzawa(math_Matrix Cont, math_Vector Secont, math_Vector StartingPoint) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_Uzawa__SWIG_3(math_Matrix.getCPtr(Cont), math_Vector.getCPtr(Secont), math_Vector.getCPtr(StartingPoint)), true) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The second group inserts the int arguments Nci and Nce after StartingPoint and drops
    /// trailing arguments the same way, ending with the five-argument form.
    /// </summary>
    public math_Uzawa(math_Matrix Cont, math_Vector Secont, math_Vector StartingPoint, int Nci, int Nce, double EpsLix, double EpsLic, int NbIterations) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_Uzawa__SWIG_4(math_Matrix.getCPtr(Cont), math_Vector.getCPtr(Secont), math_Vector.getCPtr(StartingPoint), Nci, Nce, EpsLix, EpsLic, NbIterations), true) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public math_Uzawa(math_Matrix Cont, math_Vector Secont, math_Vector StartingPoint, int Nci, int Nce, double EpsLix, double EpsLic) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_Uzawa__SWIG_5(math_Matrix.getCPtr(Cont), math_Vector.getCPtr(Secont), math_Vector.getCPtr(StartingPoint), Nci, Nce, EpsLix, EpsLic), true) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public math_Uzawa(math_Matrix Cont, math_Vector Secont, math_Vector StartingPoint, int Nci, int Nce, double EpsLix) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_Uzawa__SWIG_6(math_Matrix.getCPtr(Cont), math_Vector.getCPtr(Secont), math_Vector.getCPtr(StartingPoint), Nci, Nce, EpsLix), true) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public math_Uzawa(math_Matrix Cont, math_Vector Secont, math_Vector StartingPoint, int Nci, int Nce) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_Uzawa__SWIG_7(math_Matrix.getCPtr(Cont), math_Vector.getCPtr(Secont), math_Vector.getCPtr(StartingPoint), Nci, Nce), true) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool IsDone() {
      return SWIG.OCCwrapCSharpPINVOKE.math_Uzawa_IsDone(swigCPtr);
    }

    /// <summary>
    /// Value, InitialError and Error each wrap a native pointer with cMemoryOwn false. Disposing
    /// the returned vector therefore deletes nothing, and its swigParent keeps this solver
    /// reachable.
    /// </summary>
    public math_Vector Value() {
      return new math_Vector(SWIG.OCCwrapCSharpPINVOKE.math_Uzawa_Value(swigCPtr), false, this);
    }

    public math_Vector InitialError() {
      return new math_Vector(SWIG.OCCwrapCSharpPINVOKE.math_Uzawa_InitialError(swigCPtr), false, this);
    }

    /// <summary>
    /// V passes only as a handle, so the ref modifier never replaces the caller's vector; an
    /// exception left pending by the native call is rethrown.
    /// </summary>
    public void Duale(ref math_Vector V) {
      SWIG.OCCwrapCSharpPINVOKE.math_Uzawa_Duale(swigCPtr, math_Vector.getCPtr(V));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public math_Vector Error() {
      return new math_Vector(SWIG.OCCwrapCSharpPINVOKE.math_Uzawa_Error(swigCPtr), false, this);
    }

    public int NbIterations() {
      return SWIG.OCCwrapCSharpPINVOKE.math_Uzawa_NbIterations(swigCPtr);
    }

    /// <summary>
    /// Built the same borrowed way as the vectors above, so the matrix never deletes its native
    /// memory.
    /// </summary>
    public math_Matrix InverseCont() {
      return new math_Matrix(SWIG.OCCwrapCSharpPINVOKE.math_Uzawa_InverseCont(swigCPtr), false, this);
    }

    public void Dump(SWIG.SWIGTYPE_p_Standard_OStream o) {
      SWIG.OCCwrapCSharpPINVOKE.math_Uzawa_Dump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(o));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
