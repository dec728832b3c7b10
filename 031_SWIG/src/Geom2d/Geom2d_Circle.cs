/*
 * Wraps a native two-dimensional circle. It adds circle construction and radius access to the
 * inherited conic members, and overrides curve evaluation with circle-specific native entries.
 * Each constructor builds the native circle through its own numbered entry and hands ownership to
 * the wrapper. A native construction error is thrown right after the handle is stored. D0 to D3
 * write their results into wrappers the caller supplies, while DN, Circ2d and Copy return newly
 * owned wrappers.
 */
namespace Geom2d {
public class Geom2d_Circle : Geom2d_Conic {
  internal Geom2d_Circle(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Only the circle-specific delete runs here. The handle is zeroed below, so the Conic
          // and Curve Dispose methods reached through base.Dispose see zero and skip their own
          // deletes.
          SWIG.OCCwrapCSharpPINVOKE.delete_Geom2d_Circle(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Geom2d_Circle(gp.gp_Circ2d C) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_Circle__SWIG_0(gp.gp_Circ2d.getCPtr(C)), true) {
    // Runs after the chained constructor has stored the returned handle and ownership, and throws
    // any error the native constructor recorded.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom2d_Circle(gp.gp_Ax2d A, double Radius, bool Sense) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_Circle__SWIG_1(gp.gp_Ax2d.getCPtr(A), Radius, Sense), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the three-argument form, this overload omits Sense and calls a separate native entry,
  /// so the native side decides the orientation.
  /// </summary>
  public Geom2d_Circle(gp.gp_Ax2d A, double Radius) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_Circle__SWIG_2(gp.gp_Ax2d.getCPtr(A), Radius), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a gp_Ax22d instead of the single gp_Ax2d used by the two overloads above.
  /// </summary>
  public Geom2d_Circle(gp.gp_Ax22d A, double Radius) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_Circle__SWIG_3(gp.gp_Ax22d.getCPtr(A), Radius), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetCirc2d(gp.gp_Circ2d C) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_Circle_SetCirc2d(swigCPtr, gp.gp_Circ2d.getCPtr(C));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRadius(double R) {
    // Only a double is passed, and no pending-exception check follows, unlike SetCirc2d.
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_Circle_SetRadius(swigCPtr, R);
  }

  public gp.gp_Circ2d Circ2d() {
    // Each call returns a separate wrapper that owns the native circle value it receives.
    return new gp.gp_Circ2d(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Circle_Circ2d(swigCPtr), true);
  }

  public double Radius() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom2d_Circle_Radius(swigCPtr);
  }

  public override double ReversedParameter(double U) {
    return SWIG.OCCwrapCSharpPINVOKE.Geom2d_Circle_ReversedParameter(swigCPtr, U);
  }

  public override double Eccentricity() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom2d_Circle_Eccentricity(swigCPtr);
  }

  public override double FirstParameter() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom2d_Circle_FirstParameter(swigCPtr);
  }

  public override double LastParameter() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom2d_Circle_LastParameter(swigCPtr);
  }

  public override bool IsClosed() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom2d_Circle_IsClosed(swigCPtr);
  }

  public override bool IsPeriodic() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom2d_Circle_IsPeriodic(swigCPtr);
  }

  /// <summary>
  /// P is marked ref but is never reassigned. Only its native pointer is passed, so the caller must
  /// supply an existing gp_Pnt2d, and the native call writes the point at U into it.
  /// </summary>
  public override void D0(double U, ref gp.gp_Pnt2d P) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_Circle_D0(swigCPtr, U, gp.gp_Pnt2d.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// As with D0, P and V1 are filled in place by the native call. D2 and D3 extend this pattern
  /// with further caller-supplied vector wrappers.
  /// </summary>
  public override void D1(double U, ref gp.gp_Pnt2d P, ref gp.gp_Vec2d V1) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_Circle_D1(swigCPtr, U, gp.gp_Pnt2d.getCPtr(P), gp.gp_Vec2d.getCPtr(V1));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D2(double U, ref gp.gp_Pnt2d P, ref gp.gp_Vec2d V1, ref gp.gp_Vec2d V2) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_Circle_D2(swigCPtr, U, gp.gp_Pnt2d.getCPtr(P), gp.gp_Vec2d.getCPtr(V1), gp.gp_Vec2d.getCPtr(V2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D3(double U, ref gp.gp_Pnt2d P, ref gp.gp_Vec2d V1, ref gp.gp_Vec2d V2, ref gp.gp_Vec2d V3) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_Circle_D3(swigCPtr, U, gp.gp_Pnt2d.getCPtr(P), gp.gp_Vec2d.getCPtr(V1), gp.gp_Vec2d.getCPtr(V2), gp.gp_Vec2d.getCPtr(V3));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override gp.gp_Vec2d DN(double U, int N) {
    // Unlike D0 to D3, the result for order N comes back as a new owned gp_Vec2d, and no
    // pending-exception check follows.
    return new gp.gp_Vec2d(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Circle_DN(swigCPtr, U, N), true);
  }

  public override void Transform(gp.gp_Trsf2d T) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_Circle_Transform(swigCPtr, gp.gp_Trsf2d.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Geom2d_Geometry Copy() {
    // The copy is wrapped with the static type Geom2d_Geometry, not Geom2d_Circle, and is owned by
    // the returned wrapper.
    return new Geom2d_Geometry(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Circle_Copy(swigCPtr), true);
  }

  public new static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom2d_Circle_get_type_name();
}

  public new static Geom2d_Circle DownCast(Standard.Standard_Transient T) {
    Geom2d_Circle ret = new Geom2d_Circle(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Circle_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
