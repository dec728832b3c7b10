/*
 * Base wrapper shared by both placement classes. It holds the location, axis and main-direction
 * accessors and the virtual SetDirection that each subclass overrides with its own native entry
 * point. Getters return new wrappers marked as owning their native result. Setters and Angle check
 * for a pending native exception after the call.
 */
namespace Geom {

using System;
using System.Runtime.InteropServices;

public class Geom_AxisPlacement : Geom_Geometry {
  internal Geom_AxisPlacement(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Runs as the middle step of a derived Dispose. When a subclass has already zeroed swigCPtr,
  /// this skips the delete and only passes on to Geom_Geometry.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Geom_AxisPlacement(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public void SetAxis(gp.gp_Ax1 A1) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_AxisPlacement_SetAxis(swigCPtr, gp.gp_Ax1.getCPtr(A1));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetDirection(gp.gp_Dir V) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_AxisPlacement_SetDirection(swigCPtr, gp.gp_Dir.getCPtr(V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLocation(gp.gp_Pnt P) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_AxisPlacement_SetLocation(swigCPtr, gp.gp_Pnt.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Other is converted through Standard_Transient.getCPtr, which its inheritance chain permits.
  /// The angle is returned only after the pending-exception check, so a native failure does not
  /// hand back a value.
  /// </summary>
  public double Angle(Geom_AxisPlacement Other) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_AxisPlacement_Angle(swigCPtr, Standard.Standard_Transient.getCPtr(Other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp.gp_Ax1 Axis() {
    return new gp.gp_Ax1(SWIG.OCCwrapCSharpPINVOKE.Geom_AxisPlacement_Axis(swigCPtr), true);
  }

  public gp.gp_Dir Direction() {
    return new gp.gp_Dir(SWIG.OCCwrapCSharpPINVOKE.Geom_AxisPlacement_Direction(swigCPtr), true);
  }

  public gp.gp_Pnt Location() {
    return new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.Geom_AxisPlacement_Location(swigCPtr), true);
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_AxisPlacement_get_type_name();
  }

  public static Geom_AxisPlacement DownCast(Standard.Standard_Transient T) {
    Geom_AxisPlacement ret = new Geom_AxisPlacement(SWIG.OCCwrapCSharpPINVOKE.Geom_AxisPlacement_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
