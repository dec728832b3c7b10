/*
 * Wraps a native StepGeom_Direction object that derives from StepGeom_GeometricRepresentationItem.
 * Dispose frees the native object only when owned, then calls the base Dispose, which finds the
 * handle already zero. DownCast gives a transient's pointer an owning wrapper of this type.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace StepGeom {
// generated from callers
public class StepGeom_Direction : global::StepGeom.StepGeom_GeometricRepresentationItem {
  internal StepGeom_Direction(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  internal StepGeom_Direction(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(cPtr, cMemoryOwn) { }
  internal static HandleRef getCPtr(StepGeom_Direction obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The owner flag drops before delete_StepGeom_Direction, and the handle is cleared right
        // after it.
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_StepGeom_Direction(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public static StepGeom_Direction DownCast(Standard.Standard_Transient T) {
    // getCPtr sends a null T as a zero pointer; the new wrapper is marked as owning its native
    // object.
    StepGeom_Direction ret = new StepGeom_Direction(OCCwrapCSharpPINVOKE.StepGeom_Direction_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
