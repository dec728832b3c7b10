/*
 * Wraps a native ShapeUpgrade_WireDivide object on top of ShapeUpgrade_Tool and shares its
 * inherited handle and ownership flag. Dispose deletes the native object through
 * delete_ShapeUpgrade_WireDivide and then runs ShapeUpgrade_Tool's Dispose. DownCast gives a
 * transient's pointer an owning wrapper of this type.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace ShapeUpgrade {
// generated from callers
public class ShapeUpgrade_WireDivide : global::ShapeUpgrade.ShapeUpgrade_Tool {
  internal ShapeUpgrade_WireDivide(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  internal ShapeUpgrade_WireDivide(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(cPtr, cMemoryOwn) { }
  internal static HandleRef getCPtr(ShapeUpgrade_WireDivide obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_ShapeUpgrade_WireDivide(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      // ShapeUpgrade_Tool.Dispose re-enters the same monitor on this thread, finds the shared
      // handle already zero, skips delete_ShapeUpgrade_Tool, and passes on to its own base.
      base.Dispose();
    }
  }
  public static ShapeUpgrade_WireDivide DownCast(Standard.Standard_Transient T) {
    ShapeUpgrade_WireDivide ret = new ShapeUpgrade_WireDivide(OCCwrapCSharpPINVOKE.ShapeUpgrade_WireDivide_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
