/*
 * Wraps a native handle object that holds a BRepAdaptor_Curve, so an edge adaptor can be used
 * wherever an Adaptor3d_HCurve handle is needed. It keeps no pointer of its own and uses the base
 * class's swigCPtr and ownership flag. Set copies in a new curve, and Curve, GetCurve and
 * ChangeCurve return non-owning views whose parent is this handle. DownCast turns a generic
 * transient handle into this type.
 */
namespace BRepAdaptor {
using System;
using System.Runtime.InteropServices;

public class BRepAdaptor_HCurve : Adaptor3d.Adaptor3d_HCurve {
  /// <summary>
  /// No upcast: the base stores this pointer and every call below reads the inherited swigCPtr.
  /// </summary>
  internal BRepAdaptor_HCurve(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the flag before deleting keeps a repeated Dispose from freeing the native
        // handle twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_BRepAdaptor_HCurve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public BRepAdaptor_HCurve() : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepAdaptor_HCurve__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds the native handle from adaptor C, then rethrows any native error.
  /// </summary>
  public BRepAdaptor_HCurve(BRepAdaptor_Curve C) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepAdaptor_HCurve__SWIG_1(BRepAdaptor_Curve.getCPtr(C)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Set(BRepAdaptor_Curve C) {
    // Replaces the held curve. A BRepAdaptor_Curve taken earlier from ChangeCurve refers to this
    // handle's storage, not to C.
    SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_HCurve_Set(swigCPtr, BRepAdaptor_Curve.getCPtr(C));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Adaptor3d.Adaptor3d_Curve Curve() {
    // Non-owning base-typed view; Curve and GetCurve both wrap the held curve with this handle as
    // parent.
    Adaptor3d.Adaptor3d_Curve ret = new Adaptor3d.Adaptor3d_Curve(SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_HCurve_Curve(swigCPtr), false, this);
    return ret;
  }

  public override Adaptor3d.Adaptor3d_Curve GetCurve() {
    Adaptor3d.Adaptor3d_Curve ret = new Adaptor3d.Adaptor3d_Curve(SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_HCurve_GetCurve(swigCPtr), false, this);
    return ret;
  }

  public BRepAdaptor_Curve ChangeCurve() {
    // Returned through the Parent constructor with cMemoryOwn false, so disposing the view never
    // deletes the curve inside this handle.
    BRepAdaptor_Curve ret = new BRepAdaptor_Curve(SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_HCurve_ChangeCurve(swigCPtr), false, this);
    return ret;
  }

  public static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_HCurve_get_type_name();
    return ret;
  }

  public static BRepAdaptor_HCurve DownCast(Standard.Standard_Transient T) {
    // Wraps the native downcast result as owning and rethrows any pending native exception.
    BRepAdaptor_HCurve ret = new BRepAdaptor_HCurve(SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_HCurve_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
