/*
 * Wraps a native elementary hatch edge that carries two 2D points, a radius, start and end angles
 * and an integer direction flag. Each value is read or written by one call into
 * OCCwrapCSharpPINVOKE. Point getters return owning gp_XY wrappers. Point setters rethrow native
 * errors that the call left pending, while the double and int setters do no such check. No
 * relation between the fields is enforced here.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfEnt_HatchElementaryEdge : Standard.Standard_Transient {
  internal DxfEnt_HatchElementaryEdge(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The delete happens only while owned, after the flag is cleared, so a repeated Dispose
          // skips it.
          OCCwrapCSharpPINVOKE.delete_DxfEnt_HatchElementaryEdge(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfEnt_HatchElementaryEdge() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_HatchElementaryEdge(), true) {
  }

  public gp.gp_XY GetFirstPoint() {
    // The gp_XY wrapper owns the pointer it receives, so disposing it releases that native point.
    return new gp.gp_XY(OCCwrapCSharpPINVOKE.DxfEnt_HatchElementaryEdge_GetFirstPoint(swigCPtr), true);
  }

  public void SetFirstPoint(gp.gp_XY aFirstPoint) {
    // The pointer is taken with gp_XY.getCPtr, and a pending native error from the call is
    // rethrown here.
    OCCwrapCSharpPINVOKE.DxfEnt_HatchElementaryEdge_SetFirstPoint(swigCPtr, gp.gp_XY.getCPtr(aFirstPoint));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_XY GetSecondPoint() {
    return new gp.gp_XY(OCCwrapCSharpPINVOKE.DxfEnt_HatchElementaryEdge_GetSecondPoint(swigCPtr), true);
  }

  public void SetSecondPoint(gp.gp_XY aSecondPoint) {
    OCCwrapCSharpPINVOKE.DxfEnt_HatchElementaryEdge_SetSecondPoint(swigCPtr, gp.gp_XY.getCPtr(aSecondPoint));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetRadius() {
    return OCCwrapCSharpPINVOKE.DxfEnt_HatchElementaryEdge_GetRadius(swigCPtr);
  }

  public void SetRadius(double aRadius) {
    // Forwarded unchanged; the wrapper performs no range check, so zero or negative values reach
    // the native object as given.
    OCCwrapCSharpPINVOKE.DxfEnt_HatchElementaryEdge_SetRadius(swigCPtr, aRadius);
  }

  public double GetStartAngle() {
    return OCCwrapCSharpPINVOKE.DxfEnt_HatchElementaryEdge_GetStartAngle(swigCPtr);
  }

  public void SetStartAngle(double aStartAngle) {
    // Angles pass through as raw doubles; no unit conversion or normalization happens in the
    // wrapper.
    OCCwrapCSharpPINVOKE.DxfEnt_HatchElementaryEdge_SetStartAngle(swigCPtr, aStartAngle);
  }

  public double GetEndAngle() {
    return OCCwrapCSharpPINVOKE.DxfEnt_HatchElementaryEdge_GetEndAngle(swigCPtr);
  }

  public void SetEndAngle(double aEndAngle) {
    OCCwrapCSharpPINVOKE.DxfEnt_HatchElementaryEdge_SetEndAngle(swigCPtr, aEndAngle);
  }

  public int GetIsCounterClockwise() {
    return OCCwrapCSharpPINVOKE.DxfEnt_HatchElementaryEdge_GetIsCounterClockwise(swigCPtr);
  }

  public void SetIsCounterClockwise(int aIsCounterClockwise) {
    // A plain int rather than a bool; any integer is forwarded unchanged.
    OCCwrapCSharpPINVOKE.DxfEnt_HatchElementaryEdge_SetIsCounterClockwise(swigCPtr, aIsCounterClockwise);
  }

  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.DxfEnt_HatchElementaryEdge_get_type_name();
  }

  public static DxfEnt_HatchElementaryEdge DownCast(Standard.Standard_Transient T) {
    // Wraps the native downcast result as owned, then rethrows any pending native error.
    DxfEnt_HatchElementaryEdge ret = new DxfEnt_HatchElementaryEdge(OCCwrapCSharpPINVOKE.DxfEnt_HatchElementaryEdge_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
