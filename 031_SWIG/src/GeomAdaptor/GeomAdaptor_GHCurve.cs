/*
 * Holds a curve adaptor behind a handle-style wrapper derived from Adaptor3d_HCurve and forwards
 * calls through OCCwrapCSharpPINVOKE. Set loads a GeomAdaptor_Curve into it, and the accessors
 * return non-owning views of the stored curve. Unlike GeomAdaptor_Curve, it reuses the swigCPtr
 * and swigCMemOwn fields it inherits.
 */
using System;
using System.Runtime.InteropServices;

namespace GeomAdaptor {
public class GeomAdaptor_GHCurve : Adaptor3d.Adaptor3d_HCurve {
  /// <summary>
  /// The pointer goes straight to the base without an upcast, so this class and its base share the
  /// same native pointer field.
  /// </summary>
  internal GeomAdaptor_GHCurve(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      // Zeroing the shared swigCPtr here means base.Dispose finds a zero handle afterwards.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_GeomAdaptor_GHCurve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public GeomAdaptor_GHCurve() : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomAdaptor_GHCurve__SWIG_0(), true) {
    
  }

  public GeomAdaptor_GHCurve(GeomAdaptor_Curve C) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomAdaptor_GHCurve__SWIG_1(GeomAdaptor_Curve.getCPtr(C)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Set(GeomAdaptor_Curve C) {
    SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_GHCurve_Set(swigCPtr, GeomAdaptor_Curve.getCPtr(C));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Adaptor3d.Adaptor3d_Curve Curve() {
    // The view is created with ownership false and this as its parent, so disposing it never
    // deletes the curve stored inside this holder.
    return new Adaptor3d.Adaptor3d_Curve(SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_GHCurve_Curve(swigCPtr), false, this);
  }

  public override Adaptor3d.Adaptor3d_Curve GetCurve() {
    return new Adaptor3d.Adaptor3d_Curve(SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_GHCurve_GetCurve(swigCPtr), false, this);
  }

  /// <summary>
  /// Returns the stored curve as a GeomAdaptor_Curve without ownership, so it can be modified in
  /// place.
  /// </summary>
  public GeomAdaptor_Curve ChangeCurve() {
    return new GeomAdaptor_Curve(SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_GHCurve_ChangeCurve(swigCPtr), false, this);
  }

  public static new string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_GHCurve_get_type_name();
  }

  public static new GeomAdaptor_GHCurve DownCast(Standard.Standard_Transient T) {
    // The result is wrapped as owning, and the native cast's pointer is used as given.
    GeomAdaptor_GHCurve ret = new GeomAdaptor_GHCurve(SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_GHCurve_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
