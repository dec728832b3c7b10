/*
 * Wraps a native curve constraint in the Standard_Transient hierarchy. It adds its own native
 * delete and a DownCast that rewraps a generic transient handle as this type.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace GeomPlate {
// generated from callers
public class GeomPlate_CurveConstraint : global::Standard.Standard_Transient {
  internal GeomPlate_CurveConstraint(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  internal GeomPlate_CurveConstraint(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(cPtr, cMemoryOwn) { }
  internal static HandleRef getCPtr(GeomPlate_CurveConstraint obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  /// <summary>
  /// Releases this type's native object first, then runs the base class cleanup inside the same
  /// lock, so concurrent Dispose calls take turns.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_GeomPlate_CurveConstraint(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  /// <summary>
  /// A null T becomes a zero handle through getCPtr; the result is wrapped as owning, and any
  /// native exception is rethrown only after that wrapper exists.
  /// </summary>
  public static GeomPlate_CurveConstraint DownCast(Standard.Standard_Transient T) {
    GeomPlate_CurveConstraint ret = new GeomPlate_CurveConstraint(OCCwrapCSharpPINVOKE.GeomPlate_CurveConstraint_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
