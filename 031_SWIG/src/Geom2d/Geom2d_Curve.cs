/*
 * Wraps the native general two-dimensional curve. Its virtual members are overridden by
 * Geom2d_Conic and Geom2d_Circle, so a call through a Geom2d_Curve reference reaches the most
 * derived wrapper's native entry. It covers orientation, parameter range, closure, periodicity,
 * continuity and evaluation at a parameter U. Evaluation comes in two forms: D0 to D3 fill
 * caller-supplied wrappers, while DN and Value return new owned ones.
 */
namespace Geom2d {
public class Geom2d_Curve : Geom2d_Geometry {
  internal Geom2d_Curve(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The delete happens here for a wrapper created as Geom2d_Curve, for example by Reversed
          // or DownCast. For Conic and Circle wrappers the handle is already zero when this runs.
          SWIG.OCCwrapCSharpPINVOKE.delete_Geom2d_Curve(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual void Reverse() {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_Curve_Reverse(swigCPtr);
  }

  public virtual double ReversedParameter(double U) {
    return SWIG.OCCwrapCSharpPINVOKE.Geom2d_Curve_ReversedParameter(swigCPtr, U);
  }

  public virtual double TransformedParameter(double U, gp.gp_Trsf2d T) {
    // The result is held in ret until the pending-exception check passes, so a native error throws
    // instead of returning a value.
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_Curve_TransformedParameter(swigCPtr, U, gp.gp_Trsf2d.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double ParametricTransformation(gp.gp_Trsf2d T) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_Curve_ParametricTransformation(swigCPtr, gp.gp_Trsf2d.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Geom2d_Curve Reversed() {
    // Reverse returns nothing, whereas this returns a new owned wrapper whose static type is
    // Geom2d_Curve whatever kind the native curve is.
    return new Geom2d_Curve(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Curve_Reversed(swigCPtr), true);
  }

  public virtual double FirstParameter() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom2d_Curve_FirstParameter(swigCPtr);
  }

  public virtual double LastParameter() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom2d_Curve_LastParameter(swigCPtr);
  }

  public virtual bool IsClosed() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom2d_Curve_IsClosed(swigCPtr);
  }

  public virtual bool IsPeriodic() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom2d_Curve_IsPeriodic(swigCPtr);
  }

  public virtual double Period() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom2d_Curve_Period(swigCPtr);
  }

  public virtual GeomAbs.GeomAbs_Shape Continuity() {
    // The native int is cast unchecked to GeomAbs_Shape. Geom2d_Conic replaces this with its own
    // native entry.
    return (GeomAbs.GeomAbs_Shape)SWIG.OCCwrapCSharpPINVOKE.Geom2d_Curve_Continuity(swigCPtr);
  }

  public virtual bool IsCN(int N) {
    return SWIG.OCCwrapCSharpPINVOKE.Geom2d_Curve_IsCN(swigCPtr, N);
  }

  public virtual void D0(double U, ref gp.gp_Pnt2d P) {
    // P is ref, but only its native pointer is passed. The caller supplies an existing point, the
    // native call writes the value at U into it, and the managed reference stays unchanged.
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_Curve_D0(swigCPtr, U, gp.gp_Pnt2d.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void D1(double U, ref gp.gp_Pnt2d P, ref gp.gp_Vec2d V1) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_Curve_D1(swigCPtr, U, gp.gp_Pnt2d.getCPtr(P), gp.gp_Vec2d.getCPtr(V1));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void D2(double U, ref gp.gp_Pnt2d P, ref gp.gp_Vec2d V1, ref gp.gp_Vec2d V2) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_Curve_D2(swigCPtr, U, gp.gp_Pnt2d.getCPtr(P), gp.gp_Vec2d.getCPtr(V1), gp.gp_Vec2d.getCPtr(V2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void D3(double U, ref gp.gp_Pnt2d P, ref gp.gp_Vec2d V1, ref gp.gp_Vec2d V2, ref gp.gp_Vec2d V3) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_Curve_D3(swigCPtr, U, gp.gp_Pnt2d.getCPtr(P), gp.gp_Vec2d.getCPtr(V1), gp.gp_Vec2d.getCPtr(V2), gp.gp_Vec2d.getCPtr(V3));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual gp.gp_Vec2d DN(double U, int N) {
    // Neither DN nor Value checks for a pending exception after its native call.
    return new gp.gp_Vec2d(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Curve_DN(swigCPtr, U, N), true);
  }

  public gp.gp_Pnt2d Value(double U) {
    // Not virtual, so it always calls the general curve's Value entry. It returns a new owned
    // point, whereas D0 writes into a point the caller provides.
    return new gp.gp_Pnt2d(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Curve_Value(swigCPtr, U), true);
  }

  public new static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom2d_Curve_get_type_name();
}

  public new static Geom2d_Curve DownCast(Standard.Standard_Transient T) {
    Geom2d_Curve ret = new Geom2d_Curve(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Curve_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
