/*
 * Extends the circle wrapper with a start and end angle, each a double read and written through
 * P/Invoke on the wrapped pointer. Dispose deletes the arc's native object when owned, then hands
 * over to the circle wrapper's cleanup.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfEnt_Arc : DxfEnt_Circle {
  internal DxfEnt_Arc(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          // Uses the arc's own native delete; ownership was cleared just before, so a later call
          // cannot delete again.
          OCCwrapCSharpPINVOKE.delete_DxfEnt_Arc(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfEnt_Arc() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_Arc(), true) {
  }

  public double GetStartAngle() {
    return OCCwrapCSharpPINVOKE.DxfEnt_Arc_GetStartAngle(swigCPtr);
  }

  public void SetStartAngle(double aStartAngle) {
    // The angle is passed through as given; no range or unit conversion happens on this side.
    OCCwrapCSharpPINVOKE.DxfEnt_Arc_SetStartAngle(swigCPtr, aStartAngle);
  }

  public double GetEndAngle() {
    return OCCwrapCSharpPINVOKE.DxfEnt_Arc_GetEndAngle(swigCPtr);
  }

  public void SetEndAngle(double aEndAngle) {
    OCCwrapCSharpPINVOKE.DxfEnt_Arc_SetEndAngle(swigCPtr, aEndAngle);
  }

  public static new string get_type_name() {
    return OCCwrapCSharpPINVOKE.DxfEnt_Arc_get_type_name();
  }

  public static new DxfEnt_Arc DownCast(Standard.Standard_Transient T) {
    // The result is wrapped as an owning arc before the pending-exception check.
    DxfEnt_Arc ret = new DxfEnt_Arc(OCCwrapCSharpPINVOKE.DxfEnt_Arc_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
