/*
 * Wraps a native DXF circle entity. Thickness, center, radius and extrusion direction are read and
 * written through OCCwrapCSharpPINVOKE calls keyed by this wrapper's native handle. Point getters
 * return new gp_XYZ wrappers that own the returned object, and point setters rethrow any exception
 * the native side left pending.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfEnt_Circle : DxfSection_Entity {
  internal DxfEnt_Circle(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the delete, so a second Dispose cannot delete the same
          // native circle again.
          swigCMemOwn = false;

          OCCwrapCSharpPINVOKE.delete_DxfEnt_Circle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public
   DxfEnt_Circle() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_Circle(), true) {
  }

  public double GetThickness() {
    return OCCwrapCSharpPINVOKE.DxfEnt_Circle_GetThickness(swigCPtr);
  }

  public void SetThickness(double aThickness) {
    OCCwrapCSharpPINVOKE.DxfEnt_Circle_SetThickness(swigCPtr, aThickness);
  }

  public gp.gp_XYZ GetCenterPoint() {
    return new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_Circle_GetCenterPoint(swigCPtr), true);
  }

  public void SetCenterPoint(gp.gp_XYZ aCenterPoint) {
    OCCwrapCSharpPINVOKE.DxfEnt_Circle_SetCenterPoint(swigCPtr, gp.gp_XYZ.getCPtr(aCenterPoint));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetRadius() {
    return OCCwrapCSharpPINVOKE.DxfEnt_Circle_GetRadius(swigCPtr);
  }

  public void SetRadius(double aRadius) {
    // The radius is forwarded as given; no range check is made on the managed side, so zero or
    // negative values reach native code unchanged.
    OCCwrapCSharpPINVOKE.DxfEnt_Circle_SetRadius(swigCPtr, aRadius);
  }

  public gp.gp_XYZ GetExtrusionDir() {
    return new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_Circle_GetExtrusionDir(swigCPtr), true);
  }

  public void SetExtrusionDir(gp.gp_XYZ aExtrusionDir) {
    OCCwrapCSharpPINVOKE.DxfEnt_Circle_SetExtrusionDir(swigCPtr, gp.gp_XYZ.getCPtr(aExtrusionDir));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new string get_type_name() {
  
    string ret = OCCwrapCSharpPINVOKE.DxfEnt_Circle_get_type_name();
    return ret;
  }

  public new static DxfEnt_Circle DownCast(Standard.Standard_Transient T) {
  
    // A zero native pointer still yields a wrapper, and its Dispose tests the handle and skips the
    // delete.
    DxfEnt_Circle ret = new DxfEnt_Circle(OCCwrapCSharpPINVOKE.DxfEnt_Circle_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
