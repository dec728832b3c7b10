/*
 * Wraps a native handle object holding a BRepAdaptor_Surface, so a face's surface adaptor can be
 * passed as an Adaptor3d_HSurface. It relies on the base class's swigCPtr and ownership flag
 * rather than a pointer of its own. Set replaces the held surface, and Surface and ChangeSurface
 * return non-owning views with this handle as parent. DownCast converts a generic transient handle
 * into this type.
 */
namespace BRepAdaptor {
using System;
using System.Runtime.InteropServices;

public class BRepAdaptor_HSurface : Adaptor3d.Adaptor3d_HSurface {
  /// <summary>
  /// No upcast step: the base keeps this pointer and every method here reads the inherited
  /// swigCPtr.
  /// </summary>
  internal BRepAdaptor_HSurface(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the delete, so repeated Dispose calls free the native handle
        // at most once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_BRepAdaptor_HSurface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public BRepAdaptor_HSurface() : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepAdaptor_HSurface__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds the native handle from surface adaptor S and rethrows any native error.
  /// </summary>
  public BRepAdaptor_HSurface(BRepAdaptor_Surface S) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepAdaptor_HSurface__SWIG_1(BRepAdaptor_Surface.getCPtr(S)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Set(BRepAdaptor_Surface S) {
    // Replaces the held surface. Views from ChangeSurface point at this handle's storage, not at
    // S.
    SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_HSurface_Set(swigCPtr, BRepAdaptor_Surface.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Adaptor3d.Adaptor3d_Surface Surface() {
    // Read-only view typed as Adaptor3d_Surface; it owns nothing.
    Adaptor3d.Adaptor3d_Surface ret = new Adaptor3d.Adaptor3d_Surface(SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_HSurface_Surface(swigCPtr), false, this);
    return ret;
  }

  public BRepAdaptor_Surface ChangeSurface() {
    // Mutable typed view of the held surface, parented to this handle and never deleting it.
    BRepAdaptor_Surface ret = new BRepAdaptor_Surface(SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_HSurface_ChangeSurface(swigCPtr), false, this);
    return ret;
  }

  public static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_HSurface_get_type_name();
    return ret;
  }

  public static BRepAdaptor_HSurface DownCast(Standard.Standard_Transient T) {
    // Wraps the downcast result as owning and rethrows any pending native exception.
    BRepAdaptor_HSurface ret = new BRepAdaptor_HSurface(SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_HSurface_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
