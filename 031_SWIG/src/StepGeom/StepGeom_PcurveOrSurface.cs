/*
 * Wraps a native StepGeom_PcurveOrSurface object over StepData_SelectType but keeps its own
 * pointer apart from the base's. Dispose frees the native object through this type's pointer when
 * owned.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace StepGeom {
// generated from callers
public class StepGeom_PcurveOrSurface : global::StepData.StepData_SelectType {
  /// <summary>
  /// Holds the unconverted pointer for this type; getCPtr and Dispose use it, not the base's copy.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The base receives the pointer after the upcast call converts it, while this class stores the
  /// original cPtr.
  /// </summary>
  internal StepGeom_PcurveOrSurface(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.StepGeom_PcurveOrSurface_SWIGUpcast(cPtr), cMemoryOwn) { swigCPtr = new HandleRef(this, cPtr); }
  internal StepGeom_PcurveOrSurface(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.StepGeom_PcurveOrSurface_SWIGUpcast(cPtr), cMemoryOwn, Parent) { swigCPtr = new HandleRef(this, cPtr); }
  internal static HandleRef getCPtr(StepGeom_PcurveOrSurface obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is the inherited field, so clearing it here is visible to base.Dispose.
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_StepGeom_PcurveOrSurface(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}
}
