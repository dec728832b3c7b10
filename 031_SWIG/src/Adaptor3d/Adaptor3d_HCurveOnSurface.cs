/*
 * Wraps a native handle around a curve-on-surface adaptor, so it can be used wherever the base
 * curve handle is accepted. It can be built with no adaptor or from one, and refilled with Set.
 * Curve, GetCurve and ChangeCurve return non-owning views tied to this handle. Dispose deletes the
 * native object only when owned, then continues into the base Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace Adaptor3d {
public class Adaptor3d_HCurveOnSurface : Adaptor3d_HCurve {
  internal Adaptor3d_HCurveOnSurface(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Adaptor3d_HCurveOnSurface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Adaptor3d_HCurveOnSurface() : this(SWIG.OCCwrapCSharpPINVOKE.new_Adaptor3d_HCurveOnSurface__SWIG_0(), true) {
  }

  /// <summary>
  /// C is passed by native pointer, and Set does the same. Adaptor3d_CurveOnSurface.getCPtr turns a
  /// null C into a zero handle, and any pending native exception is rethrown.
  /// </summary>
  public Adaptor3d_HCurveOnSurface(Adaptor3d_CurveOnSurface C) : this(SWIG.OCCwrapCSharpPINVOKE.new_Adaptor3d_HCurveOnSurface__SWIG_1(Adaptor3d_CurveOnSurface.getCPtr(C)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Set(Adaptor3d_CurveOnSurface C) {
    SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HCurveOnSurface_Set(swigCPtr, Adaptor3d_CurveOnSurface.getCPtr(C));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Adaptor3d_Curve Curve() {
    return new Adaptor3d_Curve(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HCurveOnSurface_Curve(swigCPtr), false, this);
  }

  public override Adaptor3d_Curve GetCurve() {
    return new Adaptor3d_Curve(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HCurveOnSurface_GetCurve(swigCPtr), false, this);
  }

  /// <summary>
  /// Unlike the inherited views, this one is typed as the curve-on-surface adaptor. It is created
  /// with ownership false and this handle as Parent.
  /// </summary>
  public Adaptor3d_CurveOnSurface ChangeCurve() {
    return new Adaptor3d_CurveOnSurface(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HCurveOnSurface_ChangeCurve(swigCPtr), false, this);
  }

  public static new string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HCurveOnSurface_get_type_name();
  }

  /// <summary>
  /// Hides the base DownCast so the result is typed as this class, wrapped as an owner.
  /// </summary>
  public static new Adaptor3d_HCurveOnSurface DownCast(Standard.Standard_Transient T) {
    Adaptor3d_HCurveOnSurface ret = new Adaptor3d_HCurveOnSurface(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HCurveOnSurface_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
