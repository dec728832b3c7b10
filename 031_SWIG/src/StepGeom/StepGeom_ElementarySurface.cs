/*
 * Wraps a native StepGeom_ElementarySurface object and extends StepGeom_Surface, sharing its
 * inherited handle and ownership flag. Dispose deletes the native object once when owned, then
 * defers to the base. DownCast converts a transient's pointer into an owning wrapper of this type.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace StepGeom {
// generated from callers
public class StepGeom_ElementarySurface : global::StepGeom.StepGeom_Surface {
  internal StepGeom_ElementarySurface(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  internal StepGeom_ElementarySurface(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(cPtr, cMemoryOwn) { }
  internal static HandleRef getCPtr(StepGeom_ElementarySurface obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Because the flag is cleared first and the handle zeroed after, another Dispose call
        // finds nothing left to delete.
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_StepGeom_ElementarySurface(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public static StepGeom_ElementarySurface DownCast(Standard.Standard_Transient T) {
    StepGeom_ElementarySurface ret = new StepGeom_ElementarySurface(OCCwrapCSharpPINVOKE.StepGeom_ElementarySurface_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    // If the native DownCast left an exception pending, it is rethrown here.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
