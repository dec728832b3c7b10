/*
 * Wraps a native handle-managed 2D curve adaptor, built on the Standard_Transient wrapper that
 * holds the pointer and ownership flag. DownCast turns a transient into this type as an owning
 * wrapper, and Curve2d exposes the adaptor inside as a borrowed wrapper.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
using BRepAdaptor;
namespace Adaptor2d {
// generated from callers
public class Adaptor2d_HCurve2d : global::Standard.Standard_Transient {
  internal Adaptor2d_HCurve2d(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  internal Adaptor2d_HCurve2d(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(cPtr, cMemoryOwn) { }
  internal static HandleRef getCPtr(Adaptor2d_HCurve2d obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_Adaptor2d_HCurve2d(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      // Passes on to Standard_Transient after the handle has been zeroed here.
      base.Dispose();
    }
  }
  public static Adaptor2d_HCurve2d DownCast(Standard.Standard_Transient T) {
    Adaptor2d_HCurve2d ret = new Adaptor2d_HCurve2d(OCCwrapCSharpPINVOKE.Adaptor2d_HCurve2d_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public virtual Adaptor2d.Adaptor2d_Curve2d Curve2d() {
    // Not owning; passing this as the parent keeps this object reachable while the returned
    // adaptor is used.
    Adaptor2d.Adaptor2d_Curve2d ret = new Adaptor2d.Adaptor2d_Curve2d(SWIG.OCCwrapCSharpPINVOKE.Adaptor2d_HCurve2d_Curve2d(swigCPtr), false, this);
    return ret;
  }
}
}
