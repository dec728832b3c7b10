/*
 * Wraps a native StepGeom_Curve object and builds on StepGeom_GeometricRepresentationItem.
 * StepGeom_Pcurve derives from it and reaches this Dispose through base.Dispose with the handle
 * already zeroed. DownCast wraps a transient's pointer with ownership.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace StepGeom {
// generated from callers
public class StepGeom_Curve : global::StepGeom.StepGeom_GeometricRepresentationItem {
  internal StepGeom_Curve(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  internal StepGeom_Curve(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(cPtr, cMemoryOwn) { }
  internal static HandleRef getCPtr(StepGeom_Curve obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_StepGeom_Curve(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      // Moves on to StepGeom_GeometricRepresentationItem.Dispose, which re-locks this object on
      // the same thread, since monitors are re-entrant, and, finding the handle zero, only
      // continues up the chain.
      base.Dispose();
    }
  }
  public static StepGeom_Curve DownCast(Standard.Standard_Transient T) {
    StepGeom_Curve ret = new StepGeom_Curve(OCCwrapCSharpPINVOKE.StepGeom_Curve_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
