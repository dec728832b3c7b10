/*
 * Wraps the native conic type that sits between Geom2d_Curve and Geom2d_Circle. It adds axis,
 * location and placement access, and overrides orientation, parameter and continuity queries with
 * conic-specific native entries. No public constructor appears here. Instances therefore come from
 * the internal pointer constructor, from subclasses such as Geom2d_Circle, or from DownCast.
 * Setters that take placement objects check for a pending native exception after the call.
 */
namespace Geom2d {
public class Geom2d_Conic : Geom2d_Curve {
  internal Geom2d_Conic(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // A Geom2d_Circle reaching this through base.Dispose finds the handle already zeroed and
          // deletes nothing here.
          SWIG.OCCwrapCSharpPINVOKE.delete_Geom2d_Conic(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public void SetAxis(gp.gp_Ax22d A) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_Conic_SetAxis(swigCPtr, gp.gp_Ax22d.getCPtr(A));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetXAxis(gp.gp_Ax2d A) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_Conic_SetXAxis(swigCPtr, gp.gp_Ax2d.getCPtr(A));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetYAxis(gp.gp_Ax2d A) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_Conic_SetYAxis(swigCPtr, gp.gp_Ax2d.getCPtr(A));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLocation(gp.gp_Pnt2d P) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_Conic_SetLocation(swigCPtr, gp.gp_Pnt2d.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_Ax2d XAxis() {
    // Each getter wraps the returned native axis, point or placement as owned by a new managed
    // object, so every call yields a separate wrapper to dispose.
    return new gp.gp_Ax2d(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Conic_XAxis(swigCPtr), true);
  }

  public gp.gp_Ax2d YAxis() {
    return new gp.gp_Ax2d(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Conic_YAxis(swigCPtr), true);
  }

  /// <summary>
  /// Virtual, and Geom2d_Circle overrides it with its own native entry.
  /// </summary>
  public virtual double Eccentricity() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom2d_Conic_Eccentricity(swigCPtr);
  }

  public gp.gp_Pnt2d Location() {
    return new gp.gp_Pnt2d(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Conic_Location(swigCPtr), true);
  }

  public gp.gp_Ax22d Position() {
    return new gp.gp_Ax22d(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Conic_Position(swigCPtr), true);
  }

  public override void Reverse() {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_Conic_Reverse(swigCPtr);
  }

  public override double ReversedParameter(double U) {
    return SWIG.OCCwrapCSharpPINVOKE.Geom2d_Conic_ReversedParameter(swigCPtr, U);
  }

  public override GeomAbs.GeomAbs_Shape Continuity() {
    // The native int is cast straight to GeomAbs_Shape with no range check, so an out-of-range
    // number becomes an unnamed enum value.
    return (GeomAbs.GeomAbs_Shape)SWIG.OCCwrapCSharpPINVOKE.Geom2d_Conic_Continuity(swigCPtr);
  }

  public override bool IsCN(int N) {
    return SWIG.OCCwrapCSharpPINVOKE.Geom2d_Conic_IsCN(swigCPtr, N);
  }

  public new static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom2d_Conic_get_type_name();
}

  public new static Geom2d_Conic DownCast(Standard.Standard_Transient T) {
    // The native result is wrapped as an owned Geom2d_Conic, and then any native error recorded
    // during the cast is thrown.
    Geom2d_Conic ret = new Geom2d_Conic(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Conic_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
