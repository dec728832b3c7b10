/*
 * Wraps a native test of whether a surface is planar, and the plane that goes with it. The
 * surface, and optionally a tolerance, are taken only at construction. IsPlanar and Plan take no
 * arguments, so both report on the surface given then. Disposal follows the owner flag: Dispose
 * deletes the native object at most once and clears the handle.
 */
namespace GeomLib {
using System;
using System.Runtime.InteropServices;

public class GeomLib_IsPlanarSurface : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal GeomLib_IsPlanarSurface(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// When the pointer is not owned, Parent is kept so the object that owns it stays reachable.
  /// </summary>
  internal GeomLib_IsPlanarSurface(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if(!cMemoryOwn) {
      swigParent = Parent;
    }
  }
  
  internal static HandleRef getCPtr(GeomLib_IsPlanarSurface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GeomLib_IsPlanarSurface() {
    Dispose();
  }

  /// <summary>
  /// The zeroed handle makes later calls skip deletion, so an explicit Dispose followed by the
  /// finalizer deletes only once.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_GeomLib_IsPlanarSurface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The surface travels as its native transient pointer and Tol as a plain double; a native
  /// exception is rethrown after the wrapper takes ownership.
  /// </summary>
  public GeomLib_IsPlanarSurface(Geom.Geom_Surface S, double Tol) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomLib_IsPlanarSurface__SWIG_0(Standard.Standard_Transient.getCPtr(S), Tol), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Omits Tol, leaving the tolerance to the native overload.
  /// </summary>
  public GeomLib_IsPlanarSurface(Geom.Geom_Surface S) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomLib_IsPlanarSurface__SWIG_1(Standard.Standard_Transient.getCPtr(S)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsPlanar() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.GeomLib_IsPlanarSurface_IsPlanar(swigCPtr);
    return ret;
  }

  public gp.gp_Pln Plan() {
    // Returns a new gp_Pln wrapper that owns its native plane.
    gp.gp_Pln ret = new gp.gp_Pln(SWIG.OCCwrapCSharpPINVOKE.GeomLib_IsPlanarSurface_Plan(swigCPtr), true);
    return ret;
  }

}
}
