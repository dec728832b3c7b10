/*
 * Wraps a native ShapeUpgrade_Tool object using the handle inherited from Standard_Transient.
 * ShapeUpgrade_WireDivide derives from this class and calls its Dispose after deleting through its
 * own delete function. DownCast rewraps a transient's pointer with ownership set.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace ShapeUpgrade {
// generated from callers
public class ShapeUpgrade_Tool : global::Standard.Standard_Transient {
  internal ShapeUpgrade_Tool(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  internal ShapeUpgrade_Tool(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(cPtr, cMemoryOwn) { }
  internal static HandleRef getCPtr(ShapeUpgrade_Tool obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is dropped before the delete call, and the handle is zeroed just after it.
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_ShapeUpgrade_Tool(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public static ShapeUpgrade_Tool DownCast(Standard.Standard_Transient T) {
    // getCPtr maps a null T to IntPtr.Zero, and the resulting wrapper owns the native object it
    // receives.
    ShapeUpgrade_Tool ret = new ShapeUpgrade_Tool(OCCwrapCSharpPINVOKE.ShapeUpgrade_Tool_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
