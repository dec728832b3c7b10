/*
 * Wraps a native StepGeom_GeometricRepresentationItem object above StepRepr_RepresentationItem.
 * StepGeom_Curve, StepGeom_Point, StepGeom_Direction and StepGeom_Placement derive from it, and
 * their Dispose methods reach this one through base.Dispose after zeroing the shared handle.
 * DownCast wraps a transient's pointer with ownership.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace StepGeom {
// generated from callers
public class StepGeom_GeometricRepresentationItem : global::StepRepr.StepRepr_RepresentationItem {
  internal StepGeom_GeometricRepresentationItem(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  internal StepGeom_GeometricRepresentationItem(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(cPtr, cMemoryOwn) { }
  internal static HandleRef getCPtr(StepGeom_GeometricRepresentationItem obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // When a subclass calls in, the handle is already zero and this block is skipped, so the
        // object is not deleted a second time.
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_StepGeom_GeometricRepresentationItem(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public static StepGeom_GeometricRepresentationItem DownCast(Standard.Standard_Transient T) {
    // A null T arrives at native code as a zero pointer through getCPtr.
    StepGeom_GeometricRepresentationItem ret = new StepGeom_GeometricRepresentationItem(OCCwrapCSharpPINVOKE.StepGeom_GeometricRepresentationItem_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
