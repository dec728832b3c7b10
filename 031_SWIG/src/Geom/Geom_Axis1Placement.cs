/*
 * Wraps a native axis placement built from a single axis, passing each call to the P/Invoke layer
 * through the inherited handle swigCPtr. The constructors create the native object and take
 * ownership of it. SetDirection and Transform change that object in place, while Ax1, Reversed and
 * Copy return new wrappers that own their native results. After native calls that can raise, the
 * pending-exception slot is checked and rethrown as a managed exception. Dispose frees the native
 * object once and then hands on to the base classes.
 */
namespace Geom {

using System;
using System.Runtime.InteropServices;

public class Geom_Axis1Placement : Geom_AxisPlacement {
  internal Geom_Axis1Placement(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// swigCMemOwn is cleared before the delete and the shared handle is zeroed, so a second call
  /// does nothing. Each base Dispose in the chain also sees a zero handle and skips its own delete,
  /// so the native object is freed exactly once.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Geom_Axis1Placement(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Geom_Axis1Placement(gp.gp_Ax1 A1) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_Axis1Placement__SWIG_0(gp.gp_Ax1.getCPtr(A1)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom_Axis1Placement(gp.gp_Pnt P, gp.gp_Dir V) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_Axis1Placement__SWIG_1(gp.gp_Pnt.getCPtr(P), gp.gp_Dir.getCPtr(V)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_Ax1 Ax1() {
    return new gp.gp_Ax1(SWIG.OCCwrapCSharpPINVOKE.Geom_Axis1Placement_Ax1(swigCPtr), true);
  }

  public void Reverse() {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Axis1Placement_Reverse(swigCPtr);
  }

  public Geom_Axis1Placement Reversed() {
    return new Geom_Axis1Placement(SWIG.OCCwrapCSharpPINVOKE.Geom_Axis1Placement_Reversed(swigCPtr), true);
  }

  public override void SetDirection(gp.gp_Dir V) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Axis1Placement_SetDirection(swigCPtr, gp.gp_Dir.getCPtr(V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Transform(gp.gp_Trsf T) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Axis1Placement_Transform(swigCPtr, gp.gp_Trsf.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Geom_Geometry Copy() {
    return new Geom_Geometry(SWIG.OCCwrapCSharpPINVOKE.Geom_Axis1Placement_Copy(swigCPtr), true);
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Axis1Placement_get_type_name();
  }

  public static Geom_Axis1Placement DownCast(Standard.Standard_Transient T) {
    Geom_Axis1Placement ret = new Geom_Axis1Placement(SWIG.OCCwrapCSharpPINVOKE.Geom_Axis1Placement_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
