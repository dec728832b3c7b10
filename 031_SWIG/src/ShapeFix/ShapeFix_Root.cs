/*
 * Wraps a native ShapeFix_Root object through the inherited handle. Dispose releases the native
 * object only when this wrapper owns it, then calls the base Dispose. DownCast gives a transient's
 * pointer a ShapeFix_Root wrapper that owns the native result.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace ShapeFix {
// generated from callers
public class ShapeFix_Root : global::Standard.Standard_Transient {
  internal ShapeFix_Root(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  internal ShapeFix_Root(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(cPtr, cMemoryOwn) { }
  internal static HandleRef getCPtr(ShapeFix_Root obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The owner flag is reset before delete_ShapeFix_Root runs, so the native object is freed
        // at most once through this path.
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_ShapeFix_Root(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public static ShapeFix_Root DownCast(Standard.Standard_Transient T) {
    ShapeFix_Root ret = new ShapeFix_Root(OCCwrapCSharpPINVOKE.ShapeFix_Root_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    // Throws any exception that native code left pending during the DownCast call.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
