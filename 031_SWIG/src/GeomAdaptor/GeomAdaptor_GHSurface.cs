/*
 * Holds a surface adaptor behind a wrapper derived from Adaptor3d_HSurface, forwarding each call
 * to native code through OCCwrapCSharpPINVOKE. Set loads a GeomAdaptor_Surface into it, and
 * Surface and ChangeSurface give non-owning views of the stored surface. Dispose frees the native
 * object only while this wrapper still owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace GeomAdaptor {
public class GeomAdaptor_GHSurface : Adaptor3d.Adaptor3d_HSurface {
  internal GeomAdaptor_GHSurface(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_GeomAdaptor_GHSurface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public GeomAdaptor_GHSurface() : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomAdaptor_GHSurface__SWIG_0(), true) {
    
  }

  /// <summary>
  /// GeomAdaptor_Surface.getCPtr turns a null S into a zero handle. Any error the native
  /// constructor records is rethrown here.
  /// </summary>
  public GeomAdaptor_GHSurface(GeomAdaptor_Surface S) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomAdaptor_GHSurface__SWIG_1(GeomAdaptor_Surface.getCPtr(S)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Set(GeomAdaptor_Surface S) {
    SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_GHSurface_Set(swigCPtr, GeomAdaptor_Surface.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Adaptor3d.Adaptor3d_Surface Surface() {
    // The returned view passes ownership false, so disposing it leaves the surface inside this
    // holder intact.
    return new Adaptor3d.Adaptor3d_Surface(SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_GHSurface_Surface(swigCPtr), false, this);
  }

  public GeomAdaptor_Surface ChangeSurface() {
    // This non-owning GeomAdaptor_Surface view allows the stored surface to be changed in place;
    // this holder is passed as its parent.
    return new GeomAdaptor_Surface(SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_GHSurface_ChangeSurface(swigCPtr), false, this);
  }

  public static new string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_GHSurface_get_type_name();
  }

  public static new GeomAdaptor_GHSurface DownCast(Standard.Standard_Transient T) {
    // The native result is wrapped as an owning GeomAdaptor_GHSurface before the pending-exception
    // check runs.
    GeomAdaptor_GHSurface ret = new GeomAdaptor_GHSurface(SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_GHSurface_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
