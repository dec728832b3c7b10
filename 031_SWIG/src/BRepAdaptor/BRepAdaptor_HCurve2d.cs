/*
 * Wraps a native handle object holding a BRepAdaptor_Curve2d, so an edge-on-face 2D adaptor can be
 * passed as an Adaptor2d_HCurve2d. Like the other handle wrappers here, it stores no pointer of
 * its own and uses the base class's swigCPtr and ownership flag. Set replaces the held curve, and
 * Curve2d and ChangeCurve2d hand out non-owning views parented to this handle. DownCast converts a
 * generic transient handle.
 */
namespace BRepAdaptor {
using System;
using System.Runtime.InteropServices;

public class BRepAdaptor_HCurve2d : Adaptor2d.Adaptor2d_HCurve2d {
  /// <summary>
  /// The pointer goes to the base without an upcast, and all calls use the inherited swigCPtr.
  /// </summary>
  internal BRepAdaptor_HCurve2d(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the delete, so a second Dispose cannot free the handle
        // again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_BRepAdaptor_HCurve2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public BRepAdaptor_HCurve2d() : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepAdaptor_HCurve2d__SWIG_0(), true) {
  }

  /// <summary>
  /// Creates the native handle from C and rethrows any native error raised while doing so.
  /// </summary>
  public BRepAdaptor_HCurve2d(BRepAdaptor_Curve2d C) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepAdaptor_HCurve2d__SWIG_1(BRepAdaptor_Curve2d.getCPtr(C)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Set(BRepAdaptor_Curve2d C) {
    // Replaces the held 2D curve. Earlier views from ChangeCurve2d refer to this handle, not to C.
    SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_HCurve2d_Set(swigCPtr, BRepAdaptor_Curve2d.getCPtr(C));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Adaptor2d.Adaptor2d_Curve2d Curve2d() {
    // Non-owning view typed as Adaptor2d_Curve2d; disposing it frees nothing.
    Adaptor2d.Adaptor2d_Curve2d ret = new Adaptor2d.Adaptor2d_Curve2d(SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_HCurve2d_Curve2d(swigCPtr), false, this);
    return ret;
  }

  public BRepAdaptor_Curve2d ChangeCurve2d() {
    // Mutable typed view of the held adaptor. Its lifetime depends on this handle, which is passed
    // as parent.
    BRepAdaptor_Curve2d ret = new BRepAdaptor_Curve2d(SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_HCurve2d_ChangeCurve2d(swigCPtr), false, this);
    return ret;
  }

  public static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_HCurve2d_get_type_name();
    return ret;
  }

  public static BRepAdaptor_HCurve2d DownCast(Standard.Standard_Transient T) {
    // Wraps the downcast result with ownership, then rethrows any pending native exception.
    BRepAdaptor_HCurve2d ret = new BRepAdaptor_HCurve2d(SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_HCurve2d_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
