/*
 * Intermediate wrapper for curves with start and end points, adding endpoint queries, type-name
 * lookup and DownCast on top of Geom2d_Curve, each forwarded to a native function.
 */
using global::System;
using global::System.Runtime.InteropServices;

namespace Geom2d {
public class Geom2d_BoundedCurve : Geom2d.Geom2d_Curve {
  internal Geom2d_BoundedCurve(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Clears ownership before deleting so the native object is released at most once, then hands on
  /// to Geom2d_Curve.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Geom2d_BoundedCurve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Virtual so subclasses can route to their own native function; each call returns a new owned
  /// gp_Pnt2d.
  /// </summary>
  public virtual gp.gp_Pnt2d EndPoint() {
    gp.gp_Pnt2d ret = new gp.gp_Pnt2d(SWIG.OCCwrapCSharpPINVOKE.Geom2d_BoundedCurve_EndPoint(swigCPtr), true);
    return ret;
  }

  public virtual gp.gp_Pnt2d StartPoint() {
    gp.gp_Pnt2d ret = new gp.gp_Pnt2d(SWIG.OCCwrapCSharpPINVOKE.Geom2d_BoundedCurve_StartPoint(swigCPtr), true);
    return ret;
  }

  public static new string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_BoundedCurve_get_type_name();
    return ret;
  }

  /// <summary>
  /// Always returns a wrapper object, never null, owning whatever pointer the native cast yields.
  /// </summary>
  public static new Geom2d.Geom2d_BoundedCurve DownCast(Standard.Standard_Transient T) {
    Geom2d.Geom2d_BoundedCurve ret = new Geom2d.Geom2d_BoundedCurve(SWIG.OCCwrapCSharpPINVOKE.Geom2d_BoundedCurve_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
