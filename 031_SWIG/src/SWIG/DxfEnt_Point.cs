/*
 * Exposes a native point entity's location, thickness, extrusion direction and X axis angle
 * through calls that forward swigCPtr. It uses the same owned-pointer rules for Dispose and
 * DownCast as the other entity wrappers in the document. Location and direction come back as
 * freshly created gp_Pnt and gp_XYZ wrappers that own the pointer they receive, while the scalar
 * members pass doubles straight through.
 */
namespace SWIG {
    using System;
    using System.Runtime.InteropServices;
    
public class DxfEnt_Point : DxfSection_Entity {
  internal DxfEnt_Point(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Deletes the native point only when owned, clearing the flag first and zeroing the handle so
  /// that a repeat call skips the delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfEnt_Point(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfEnt_Point() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_Point(), true) {
  }

  /// <summary>
  /// Each call returns a new gp_Pnt wrapper flagged as owner of the pointer it receives.
  /// </summary>
  public gp.gp_Pnt GetPointLocation() {
    return new gp.gp_Pnt(OCCwrapCSharpPINVOKE.DxfEnt_Point_GetPointLocation(swigCPtr), true);
  }

  public void SetPointLocation(gp.gp_Pnt aPointLocation) {
    OCCwrapCSharpPINVOKE.DxfEnt_Point_SetPointLocation(swigCPtr, gp.gp_Pnt.getCPtr(aPointLocation));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetThickness() {
    return OCCwrapCSharpPINVOKE.DxfEnt_Point_GetThickness(swigCPtr);
  }

  /// <summary>
  /// Thickness is passed unchecked, and unlike the point and vector setters no pending-exception
  /// check follows.
  /// </summary>
  public void SetThickness(double aThickness) {
    OCCwrapCSharpPINVOKE.DxfEnt_Point_SetThickness(swigCPtr, aThickness);
  }

  public gp.gp_XYZ GetExtrusionDir() {
    return new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_Point_GetExtrusionDir(swigCPtr), true);
  }

  public void SetExtrusionDir(gp.gp_XYZ aExtrusionDir) {
    OCCwrapCSharpPINVOKE.DxfEnt_Point_SetExtrusionDir(swigCPtr, gp.gp_XYZ.getCPtr(aExtrusionDir));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetXAxisAngle() {
    return OCCwrapCSharpPINVOKE.DxfEnt_Point_GetXAxisAngle(swigCPtr);
  }

  public void SetXAxisAngle(double aXAxisAngle) {
    OCCwrapCSharpPINVOKE.DxfEnt_Point_SetXAxisAngle(swigCPtr, aXAxisAngle);
  }

  public new static string get_type_name() {
    return OCCwrapCSharpPINVOKE.DxfEnt_Point_get_type_name();
  }

  /// <summary>
  /// Narrows T through the native side and returns an owning wrapper, rethrowing any pending native
  /// error first.
  /// </summary>
  public new static DxfEnt_Point DownCast(Standard.Standard_Transient T) {
    DxfEnt_Point ret = new DxfEnt_Point(OCCwrapCSharpPINVOKE.DxfEnt_Point_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
