/*
 * Wraps a native line behind a managed Geom_Line. Each public member passes this wrapper's native
 * pointer, plus the native pointers of any gp arguments, to a matching entry point on
 * SWIG.OCCwrapCSharpPINVOKE. Native errors are not thrown across the boundary: calls that check
 * SWIGPendingException.Pending afterwards rethrow them as managed exceptions. Results that are
 * native objects come back as new wrappers that own their pointer, while D0 through D3 return
 * their results through caller-supplied objects. Dispose deletes the native line only when this
 * wrapper owns it, then hands on to the base class.
 */
namespace Geom {

using global::System;
using global::System.Runtime.InteropServices;

public class Geom_Line : Geom_Curve {
  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes it; the
  /// public constructors and DownCast pass true.
  /// </summary>
  internal Geom_Line(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    // The lock stops two concurrent Dispose calls from both seeing a live handle and deleting the
    // native object twice.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a repeated Dispose, which finds swigCMemOwn
          // false or the handle zeroed, cannot free the same pointer again.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Geom_Line(swigCPtr);
        }
        // With the handle zeroed, later calls pass a null native pointer instead of a freed one,
        // and a second Dispose skips straight to SuppressFinalize and the base call.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Geom_Line(gp.gp_Ax1 A1) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_Line__SWIG_0(gp.gp_Ax1.getCPtr(A1)), true) {
    // The native constructor reports failure by queuing an exception rather than throwing. It is
    // retrieved and thrown here, after the wrapper has already taken ownership of whatever pointer
    // was returned.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom_Line(gp.gp_Lin L) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_Line__SWIG_1(gp.gp_Lin.getCPtr(L)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom_Line(gp.gp_Pnt P, gp.gp_Dir V) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_Line__SWIG_2(gp.gp_Pnt.getCPtr(P), gp.gp_Dir.getCPtr(V)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLin(gp.gp_Lin L) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Line_SetLin(swigCPtr, gp.gp_Lin.getCPtr(L));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDirection(gp.gp_Dir V) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Line_SetDirection(swigCPtr, gp.gp_Dir.getCPtr(V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLocation(gp.gp_Pnt P) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Line_SetLocation(swigCPtr, gp.gp_Pnt.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPosition(gp.gp_Ax1 A1) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Line_SetPosition(swigCPtr, gp.gp_Ax1.getCPtr(A1));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_Lin Lin() {
    // Returns a new wrapper marked as owner of the pointer the native call returns, so disposing
    // it deletes that pointer.
    return new gp.gp_Lin(SWIG.OCCwrapCSharpPINVOKE.Geom_Line_Lin(swigCPtr), true);
  }

  public gp.gp_Ax1 Position() {
    return new gp.gp_Ax1(SWIG.OCCwrapCSharpPINVOKE.Geom_Line_Position(swigCPtr), true);
  }

  public override void Reverse() {
    // Unlike the setters, Reverse and the parameter and continuity queries below do not check for
    // a pending native exception.
    SWIG.OCCwrapCSharpPINVOKE.Geom_Line_Reverse(swigCPtr);
  }

  public override double ReversedParameter(double U) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_Line_ReversedParameter(swigCPtr, U);
    return ret;
  }

  public override double FirstParameter() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_Line_FirstParameter(swigCPtr);
    return ret;
  }

  public override double LastParameter() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_Line_LastParameter(swigCPtr);
    return ret;
  }

  public override bool IsClosed() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom_Line_IsClosed(swigCPtr);
    return ret;
  }

  public override bool IsPeriodic() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom_Line_IsPeriodic(swigCPtr);
    return ret;
  }

  public override GeomAbs.GeomAbs_Shape Continuity() {
    GeomAbs.GeomAbs_Shape ret = (GeomAbs.GeomAbs_Shape)SWIG.OCCwrapCSharpPINVOKE.Geom_Line_Continuity(swigCPtr);
    return ret;
  }

  public override bool IsCN(int N) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom_Line_IsCN(swigCPtr, N);
    return ret;
  }

  public override void D0(double U, ref gp.gp_Pnt P) {
    // P is passed by ref, but only its native pointer is sent and the reference itself is never
    // reassigned. Results can therefore reach the caller only through the object P already refers
    // to; the same holds for the vectors in D1 to D3.
    SWIG.OCCwrapCSharpPINVOKE.Geom_Line_D0(swigCPtr, U, gp.gp_Pnt.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D1(double U, ref gp.gp_Pnt P, ref gp.gp_Vec V1) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Line_D1(swigCPtr, U, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D2(double U, ref gp.gp_Pnt P, ref gp.gp_Vec V1, ref gp.gp_Vec V2) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Line_D2(swigCPtr, U, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1), gp.gp_Vec.getCPtr(V2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D3(double U, ref gp.gp_Pnt P, ref gp.gp_Vec V1, ref gp.gp_Vec V2, ref gp.gp_Vec V3) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Line_D3(swigCPtr, U, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1), gp.gp_Vec.getCPtr(V2), gp.gp_Vec.getCPtr(V3));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override gp.gp_Vec DN(double U, int N) {
    // Unlike D0 to D3, the N-th derivative comes back as a fresh owning gp_Vec rather than through
    // an argument, and no pending-exception check follows.
    gp.gp_Vec ret = new gp.gp_Vec(SWIG.OCCwrapCSharpPINVOKE.Geom_Line_DN(swigCPtr, U, N), true);
    return ret;
  }

  public override void Transform(gp.gp_Trsf T) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Line_Transform(swigCPtr, gp.gp_Trsf.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override double TransformedParameter(double U, gp.gp_Trsf T) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_Line_TransformedParameter(swigCPtr, U, gp.gp_Trsf.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double ParametricTransformation(gp.gp_Trsf T) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_Line_ParametricTransformation(swigCPtr, gp.gp_Trsf.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Geom_Geometry Copy() {
    // The copy is wrapped as a plain Geom_Geometry that owns the new pointer, not as a Geom_Line,
    // so line-specific members need a conversion first.
    Geom_Geometry ret = new Geom_Geometry(SWIG.OCCwrapCSharpPINVOKE.Geom_Line_Copy(swigCPtr), true);
    return ret;
  }

  public static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.Geom_Line_get_type_name();
    return ret;
  }

  public static Geom_Line DownCast(Standard.Standard_Transient T) {
    // Hands T to the native cast and wraps the result with ownership; the pending-exception check
    // runs only after that wrapper exists.
    Geom_Line ret = new Geom_Line(SWIG.OCCwrapCSharpPINVOKE.Geom_Line_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
