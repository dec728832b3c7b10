/*
 * Wraps a native 2D point geometry. Each method passes the held native pointer to a P/Invoke
 * entry, and calls that can raise rethrow any exception the native side queued. Instances come
 * only from native pointers, through the internal constructor, DownCast or other wrappers'
 * results.
 */
namespace Geom2d {

using System;
using System.Runtime.InteropServices;
using SWIG;

public class Geom2d_Point : Geom2d_Geometry {
  internal Geom2d_Point(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

/// <summary>
/// Clearing swigCMemOwn before the native delete, then zeroing the handle, means a second Dispose
/// skips the delete. The base Dispose runs afterwards so each level of the hierarchy releases its
/// own state.
/// </summary>
public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Geom2d_Point(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual void Coord(ref double X, ref double Y) {
    OCCwrapCSharpPINVOKE.Geom2d_Point_Coord(swigCPtr, ref X, ref Y);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual gp.gp_Pnt2d Pnt2d() {
    // The returned gp_Pnt2d wrapper is created as owner, so disposing it frees the native object
    // it was given, not this point.
    return new gp.gp_Pnt2d(OCCwrapCSharpPINVOKE.Geom2d_Point_Pnt2d(swigCPtr), true);
  }

  public virtual double X() {
    return OCCwrapCSharpPINVOKE.Geom2d_Point_X(swigCPtr);
  }

  public virtual double Y() {
    return OCCwrapCSharpPINVOKE.Geom2d_Point_Y(swigCPtr);
  }

  public double Distance(Geom2d_Point Other) {
    double ret = OCCwrapCSharpPINVOKE.Geom2d_Point_Distance(swigCPtr, Standard.Standard_Transient.getCPtr(Other));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double SquareDistance(Geom2d_Point Other) {
    double ret = OCCwrapCSharpPINVOKE.Geom2d_Point_SquareDistance(swigCPtr, Standard.Standard_Transient.getCPtr(Other));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    return OCCwrapCSharpPINVOKE.Geom2d_Point_get_type_name();
  }

  public static new Geom2d_Point DownCast(Standard.Standard_Transient T) {
	  Geom2d_Point ret = new Geom2d_Point(OCCwrapCSharpPINVOKE.Geom2d_Point_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
