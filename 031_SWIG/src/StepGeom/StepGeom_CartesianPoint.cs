/*
 * Wraps a native StepGeom_CartesianPoint object on top of StepGeom_Point and shares its inherited
 * handle. Dispose deletes through delete_StepGeom_CartesianPoint when owned, then walks up the
 * base chain. DownCast rewraps a transient's pointer with ownership set.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace StepGeom {
// generated from callers
public class StepGeom_CartesianPoint : global::StepGeom.StepGeom_Point {
  internal StepGeom_CartesianPoint(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  internal StepGeom_CartesianPoint(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(cPtr, cMemoryOwn) { }
  internal static HandleRef getCPtr(StepGeom_CartesianPoint obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_StepGeom_CartesianPoint(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      // The base chain is StepGeom_Point and then StepGeom_GeometricRepresentationItem; each finds
      // the shared handle already zero, so an owned object is deleted only by
      // delete_StepGeom_CartesianPoint.
      base.Dispose();
    }
  }
  public static StepGeom_CartesianPoint DownCast(Standard.Standard_Transient T) {
    StepGeom_CartesianPoint ret = new StepGeom_CartesianPoint(OCCwrapCSharpPINVOKE.StepGeom_CartesianPoint_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
