/*
 * Holds the members shared by conic curves, such as the placement frame and its axes, and forwards
 * each one to native code through swigCPtr. The class has no public constructor, so instances come
 * from the internal handle constructor, from subclasses such as Geom_Circle, or from DownCast.
 * Setters that take gp axes or points rethrow pending native exceptions, and getters return new
 * owned wrappers.
 */
namespace Geom {

using System;
using System.Runtime.InteropServices;

public class Geom_Conic : Geom_Curve {
  internal Geom_Conic(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Geom_Conic(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public void SetAxis(gp.gp_Ax1 A1) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Conic_SetAxis(swigCPtr, gp.gp_Ax1.getCPtr(A1));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLocation(gp.gp_Pnt P) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Conic_SetLocation(swigCPtr, gp.gp_Pnt.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPosition(gp.gp_Ax2 A2) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Conic_SetPosition(swigCPtr, gp.gp_Ax2.getCPtr(A2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Axis, Location, Position, XAxis and YAxis each wrap the native result in a new gp object
  /// flagged as owner. Each call therefore yields a separate wrapper that the caller has to
  /// dispose.
  /// </summary>
  public gp.gp_Ax1 Axis() {
    return new gp.gp_Ax1(SWIG.OCCwrapCSharpPINVOKE.Geom_Conic_Axis(swigCPtr), true);
  }

  /// <summary>
  /// This is virtual so that subclasses can replace it, and Geom_Circle overrides it with its own
  /// native entry point.
  /// </summary>
  public virtual double Eccentricity() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Conic_Eccentricity(swigCPtr);
  }

  public gp.gp_Pnt Location() {
    return new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.Geom_Conic_Location(swigCPtr), true);
  }

  public gp.gp_Ax2 Position() {
    return new gp.gp_Ax2(SWIG.OCCwrapCSharpPINVOKE.Geom_Conic_Position(swigCPtr), true);
  }

  public gp.gp_Ax1 XAxis() {
    return new gp.gp_Ax1(SWIG.OCCwrapCSharpPINVOKE.Geom_Conic_XAxis(swigCPtr), true);
  }

  public gp.gp_Ax1 YAxis() {
    return new gp.gp_Ax1(SWIG.OCCwrapCSharpPINVOKE.Geom_Conic_YAxis(swigCPtr), true);
  }

  public override void Reverse() {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Conic_Reverse(swigCPtr);
  }

  public override double ReversedParameter(double U) {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Conic_ReversedParameter(swigCPtr, U);
  }

  public override GeomAbs.GeomAbs_Shape Continuity() {
    // The native side returns the continuity as an integer that is cast straight to GeomAbs_Shape.
    // The managed enum values therefore have to line up with the native ones.
    return (GeomAbs.GeomAbs_Shape)SWIG.OCCwrapCSharpPINVOKE.Geom_Conic_Continuity(swigCPtr);
  }

  public override bool IsCN(int N) {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Conic_IsCN(swigCPtr, N);
  }

  public static new string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Conic_get_type_name();
  }

  /// <summary>
  /// The wrapper is built and marked as owner before the pending-exception check, so on a native
  /// failure it is dropped and the exception is thrown.
  /// </summary>
  public static new Geom_Conic DownCast(Standard.Standard_Transient T) {
    Geom_Conic ret = new Geom_Conic(SWIG.OCCwrapCSharpPINVOKE.Geom_Conic_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
