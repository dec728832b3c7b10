/*
 * Wraps a native ShapeBuild_ReShape object using the handle and ownership flag inherited from
 * Standard_Transient. Dispose deletes the native object once when this wrapper owns it, then
 * defers to the base. DownCast converts a transient's pointer and wraps the result with ownership.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace ShapeBuild {
// generated from callers
public class ShapeBuild_ReShape : global::Standard.Standard_Transient {
  internal ShapeBuild_ReShape(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  internal ShapeBuild_ReShape(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(cPtr, cMemoryOwn) { }
  /// <summary>
  /// Static so that it accepts null and returns a zero handle instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(ShapeBuild_ReShape obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_ShapeBuild_ReShape(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public static ShapeBuild_ReShape DownCast(Standard.Standard_Transient T) {
    // T's pointer passes through getCPtr, so a null T arrives as a zero pointer; the result
    // wrapper owns its native object.
    ShapeBuild_ReShape ret = new ShapeBuild_ReShape(OCCwrapCSharpPINVOKE.ShapeBuild_ReShape_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
