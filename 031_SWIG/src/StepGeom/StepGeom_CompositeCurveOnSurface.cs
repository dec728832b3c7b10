/*
 * Wraps a native StepGeom_CompositeCurveOnSurface object and extends StepGeom_BoundedCurve, whose
 * handle and ownership flag it uses. Dispose frees the native object once when it is owned and
 * then calls the base Dispose. DownCast converts another transient's pointer and returns an owning
 * wrapper.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace StepGeom {
// generated from callers
public class StepGeom_CompositeCurveOnSurface : global::StepGeom.StepGeom_BoundedCurve {
  internal StepGeom_CompositeCurveOnSurface(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  internal StepGeom_CompositeCurveOnSurface(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(cPtr, cMemoryOwn) { }
  internal static HandleRef getCPtr(StepGeom_CompositeCurveOnSurface obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The flag is reset first and the handle is zeroed after, so repeated Dispose calls skip
        // this block.
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_StepGeom_CompositeCurveOnSurface(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public static StepGeom_CompositeCurveOnSurface DownCast(Standard.Standard_Transient T) {
    StepGeom_CompositeCurveOnSurface ret = new StepGeom_CompositeCurveOnSurface(OCCwrapCSharpPINVOKE.StepGeom_CompositeCurveOnSurface_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    // A pending exception from the native DownCast is rethrown here as a managed exception.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
