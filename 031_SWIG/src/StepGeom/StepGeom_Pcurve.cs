/*
 * Wraps a native StepGeom_Pcurve object as a subclass of StepGeom_Curve and shares its inherited
 * handle. Dispose deletes through delete_StepGeom_Pcurve when owned. DownCast rewraps a
 * transient's pointer with ownership set.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace StepGeom {
// generated from callers
public class StepGeom_Pcurve : global::StepGeom.StepGeom_Curve {
  internal StepGeom_Pcurve(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  internal StepGeom_Pcurve(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(cPtr, cMemoryOwn) { }
  internal static HandleRef getCPtr(StepGeom_Pcurve obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_StepGeom_Pcurve(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      // The chain continues through StepGeom_Curve and then StepGeom_GeometricRepresentationItem,
      // and each skips its delete because the handle is already zero.
      base.Dispose();
    }
  }
  public static StepGeom_Pcurve DownCast(Standard.Standard_Transient T) {
    StepGeom_Pcurve ret = new StepGeom_Pcurve(OCCwrapCSharpPINVOKE.StepGeom_Pcurve_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
