/*
 * Wraps a native handle object that holds a composite-curve adaptor, so that adaptor can be passed
 * where an Adaptor3d_HCurve handle is expected. It has no pointer field of its own and reuses
 * swigCPtr and swigCMemOwn from the base class. Set replaces the held curve, and Curve, GetCurve
 * and ChangeCurve return non-owning views into it with this handle as parent. DownCast converts a
 * generic transient handle into this type, checking for a native error.
 */
namespace BRepAdaptor {
using System;
using System.Runtime.InteropServices;

public class BRepAdaptor_HCompCurve : Adaptor3d.Adaptor3d_HCurve {
  /// <summary>
  /// The pointer goes to the base unchanged, with no upcast step, so the inherited swigCPtr is used
  /// for every call here.
  /// </summary>
  internal BRepAdaptor_HCompCurve(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes. The flag is cleared first, so Dispose followed by
        // base.Dispose cannot free the same object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_BRepAdaptor_HCompCurve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public BRepAdaptor_HCompCurve() : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepAdaptor_HCompCurve__SWIG_0(), true) {
  }

  /// <summary>
  /// The held curve is built from C on the native side. The check afterwards rethrows any native
  /// error.
  /// </summary>
  public BRepAdaptor_HCompCurve(BRepAdaptor_CompCurve C) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepAdaptor_HCompCurve__SWIG_1(BRepAdaptor_CompCurve.getCPtr(C)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Set(BRepAdaptor_CompCurve C) {
    // Replaces the curve held by this handle. Views taken earlier from ChangeCurve point at this
    // handle's storage, not at C.
    SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_HCompCurve_Set(swigCPtr, BRepAdaptor_CompCurve.getCPtr(C));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Adaptor3d.Adaptor3d_Curve Curve() {
    // Read-only view typed as the base Adaptor3d_Curve. It is non-owning, so disposing it frees
    // nothing.
    Adaptor3d.Adaptor3d_Curve ret = new Adaptor3d.Adaptor3d_Curve(SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_HCompCurve_Curve(swigCPtr), false, this);
    return ret;
  }

  public override Adaptor3d.Adaptor3d_Curve GetCurve() {
    Adaptor3d.Adaptor3d_Curve ret = new Adaptor3d.Adaptor3d_Curve(SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_HCompCurve_GetCurve(swigCPtr), false, this);
    return ret;
  }

  public BRepAdaptor_CompCurve ChangeCurve() {
    // Typed view of the held composite curve that the caller can modify through, owned by this
    // handle.
    BRepAdaptor_CompCurve ret = new BRepAdaptor_CompCurve(SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_HCompCurve_ChangeCurve(swigCPtr), false, this);
    return ret;
  }

  public static string get_type_name() {
    // Static native query returning the type name as a managed string.
    string ret = SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_HCompCurve_get_type_name();
    return ret;
  }

  public static BRepAdaptor_HCompCurve DownCast(Standard.Standard_Transient T) {
    // The downcast result is wrapped as owning, then any pending native exception is rethrown.
    BRepAdaptor_HCompCurve ret = new BRepAdaptor_HCompCurve(SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_HCompCurve_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
