/*
 * Wraps a native point constraint derived from Standard_Transient, with a type-specific native
 * delete and a DownCast from any transient wrapper.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace GeomPlate {
// generated from callers
public class GeomPlate_PointConstraint : global::Standard.Standard_Transient {
  internal GeomPlate_PointConstraint(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  internal GeomPlate_PointConstraint(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(cPtr, cMemoryOwn) { }
  internal static HandleRef getCPtr(GeomPlate_PointConstraint obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  /// <summary>
  /// Deletes only when swigCMemOwn is set, zeroes the handle so repeat calls skip the delete, then
  /// chains to the base Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_GeomPlate_PointConstraint(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  /// <summary>
  /// T's pointer, or a zero pointer when T is null, goes to the native cast, and whatever comes
  /// back is wrapped as owning.
  /// </summary>
  public static GeomPlate_PointConstraint DownCast(Standard.Standard_Transient T) {
    GeomPlate_PointConstraint ret = new GeomPlate_PointConstraint(OCCwrapCSharpPINVOKE.GeomPlate_PointConstraint_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
