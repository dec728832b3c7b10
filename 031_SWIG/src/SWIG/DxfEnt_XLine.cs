/*
 * Wraps a native construction-line entity made of a start point and a direction vector. Getters
 * return new owning wrappers, and setters pass the argument's native pointer and then rethrow any
 * pending native exception. Dispose deletes the native object only when this wrapper owns it.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfEnt_XLine : DxfSection_Entity {
  internal DxfEnt_XLine(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Ownership is cleared before this delete, so a second Dispose cannot free the line
          // again.
          OCCwrapCSharpPINVOKE.delete_DxfEnt_XLine(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfEnt_XLine() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_XLine(), true) {
  }

  public gp.gp_Pnt GetFirstPoint() {
    // Each call returns a new owning gp_Pnt; editing it does not change the line until it is
    // passed to SetFirstPoint.
    gp.gp_Pnt ret = new gp.gp_Pnt(OCCwrapCSharpPINVOKE.DxfEnt_XLine_GetFirstPoint(swigCPtr), true);
    return ret;
  }

  public void SetFirstPoint(gp.gp_Pnt aFirstPoint) {
    OCCwrapCSharpPINVOKE.DxfEnt_XLine_SetFirstPoint(swigCPtr, gp.gp_Pnt.getCPtr(aFirstPoint));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_XYZ GetUnitDirection() {
    gp.gp_XYZ ret = new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_XLine_GetUnitDirection(swigCPtr), true);
    return ret;
  }

  public void SetUnitDirection(gp.gp_XYZ aUnitDirection) {
    // The vector is sent as supplied, and this method does not normalize it, so its length is
    // whatever the caller gave.
    OCCwrapCSharpPINVOKE.DxfEnt_XLine_SetUnitDirection(swigCPtr, gp.gp_XYZ.getCPtr(aUnitDirection));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.DxfEnt_XLine_get_type_name();
    return ret;
  }

  public static DxfEnt_XLine DownCast(Standard.Standard_Transient T) {
    // The cast result is wrapped as an owner, and any native error from the cast is rethrown after
    // the wrapper is built.
    DxfEnt_XLine ret = new DxfEnt_XLine(OCCwrapCSharpPINVOKE.DxfEnt_XLine_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
