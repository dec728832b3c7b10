/*
 * Exposes native projection routines as static .NET methods. These take curves and surfaces or
 * planes and return 2D or 3D curves. Each routine passes its arguments' handles to the native
 * entry point and wraps the returned pointer in a new owning wrapper. It then rethrows any error
 * the native side left pending. The Curve2d overloads differ only in whether parameter bounds are
 * given and whether a tolerance is exchanged by ref. The instance part only holds a native pointer
 * and its ownership flag for construction and disposal.
 */
namespace GeomProjLib {

using System;
using System.Runtime.InteropServices;

public class GeomProjLib : IDisposable {
  /// <summary>
  /// The HandleRef keeps this wrapper reachable for the duration of each native call made with it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; it is cleared before the delete so the delete
  /// cannot run twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds a reference that keeps the owning wrapper alive while this instance borrows its native
  /// memory.
  /// </summary>
  protected object swigParent;

  internal GeomProjLib(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is stored only when this wrapper does not own the memory; an owning wrapper needs no
  /// parent kept alive.
  /// </summary>
  internal GeomProjLib(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native side receives a null pointer instead of a
  /// .NET exception occurring here.
  /// </summary>
  internal static HandleRef getCPtr(GeomProjLib obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Acts as a fallback when Dispose was never called; Dispose then suppresses this finalizer so it
  /// runs only once.
  /// </summary>
  ~GeomProjLib() {
    Dispose();
  }

  /// <summary>
  /// Can be called any number of times, because later calls find the handle zeroed and ownership
  /// cleared.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        SWIG.OCCwrapCSharpPINVOKE.delete_GeomProjLib(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Takes parameter bounds for both the curve and the surface. Tolerance is passed by ref, so read
  /// it after the call to get whatever value the native routine wrote back.
  /// </summary>
  public static Geom2d.Geom2d_Curve Curve2d(Geom.Geom_Curve C, double First, double Last, Geom.Geom_Surface S, double UFirst, double ULast, double VFirst, double VLast, ref double Tolerance) {
    Geom2d.Geom2d_Curve ret = new Geom2d.Geom2d_Curve(SWIG.OCCwrapCSharpPINVOKE.GeomProjLib_Curve2d__SWIG_0(Standard.Standard_Transient.getCPtr(C), First, Last, Standard.Standard_Transient.getCPtr(S), UFirst, ULast, VFirst, VLast, ref Tolerance), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the curve range and the surface, plus a ref Tolerance that may be written by the native
  /// routine.
  /// </summary>
  public static Geom2d.Geom2d_Curve Curve2d(Geom.Geom_Curve C, double First, double Last, Geom.Geom_Surface S, ref double Tolerance) {
    Geom2d.Geom2d_Curve ret = new Geom2d.Geom2d_Curve(SWIG.OCCwrapCSharpPINVOKE.GeomProjLib_Curve2d__SWIG_1(Standard.Standard_Transient.getCPtr(C), First, Last, Standard.Standard_Transient.getCPtr(S), ref Tolerance), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same inputs as the previous overload but without tolerance exchange.
  /// </summary>
  public static Geom2d.Geom2d_Curve Curve2d(Geom.Geom_Curve C, double First, double Last, Geom.Geom_Surface S) {
    Geom2d.Geom2d_Curve ret = new Geom2d.Geom2d_Curve(SWIG.OCCwrapCSharpPINVOKE.GeomProjLib_Curve2d__SWIG_2(Standard.Standard_Transient.getCPtr(C), First, Last, Standard.Standard_Transient.getCPtr(S)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes only the curve and the surface; no bounds or tolerance cross the boundary.
  /// </summary>
  public static Geom2d.Geom2d_Curve Curve2d(Geom.Geom_Curve C, Geom.Geom_Surface S) {
    Geom2d.Geom2d_Curve ret = new Geom2d.Geom2d_Curve(SWIG.OCCwrapCSharpPINVOKE.GeomProjLib_Curve2d__SWIG_3(Standard.Standard_Transient.getCPtr(C), Standard.Standard_Transient.getCPtr(S)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// UDeb, UFin, VDeb and VFin are passed to the native routine unchanged, with no range checks on
  /// the .NET side.
  /// </summary>
  public static Geom2d.Geom2d_Curve Curve2d(Geom.Geom_Curve C, Geom.Geom_Surface S, double UDeb, double UFin, double VDeb, double VFin) {
    Geom2d.Geom2d_Curve ret = new Geom2d.Geom2d_Curve(SWIG.OCCwrapCSharpPINVOKE.GeomProjLib_Curve2d__SWIG_4(Standard.Standard_Transient.getCPtr(C), Standard.Standard_Transient.getCPtr(S), UDeb, UFin, VDeb, VFin), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bounded overload that also exchanges Tolerance by ref.
  /// </summary>
  public static Geom2d.Geom2d_Curve Curve2d(Geom.Geom_Curve C, Geom.Geom_Surface S, double UDeb, double UFin, double VDeb, double VFin, ref double Tolerance) {
    Geom2d.Geom2d_Curve ret = new Geom2d.Geom2d_Curve(SWIG.OCCwrapCSharpPINVOKE.GeomProjLib_Curve2d__SWIG_5(Standard.Standard_Transient.getCPtr(C), Standard.Standard_Transient.getCPtr(S), UDeb, UFin, VDeb, VFin, ref Tolerance), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike Curve2d, the result is a 3D Geom_Curve wrapper that owns the native result.
  /// </summary>
  public static Geom.Geom_Curve Project(Geom.Geom_Curve C, Geom.Geom_Surface S) {
    Geom.Geom_Curve ret = new Geom.Geom_Curve(SWIG.OCCwrapCSharpPINVOKE.GeomProjLib_Project(Standard.Standard_Transient.getCPtr(C), Standard.Standard_Transient.getCPtr(S)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Dir goes through gp_Dir.getCPtr rather than the transient handle, and the bool is passed
  /// through as is.
  /// </summary>
  public static Geom.Geom_Curve ProjectOnPlane(Geom.Geom_Curve Curve, Geom.Geom_Plane Plane, gp.gp_Dir Dir, bool KeepParametrization) {
    Geom.Geom_Curve ret = new Geom.Geom_Curve(SWIG.OCCwrapCSharpPINVOKE.GeomProjLib_ProjectOnPlane(Standard.Standard_Transient.getCPtr(Curve), Standard.Standard_Transient.getCPtr(Plane), gp.gp_Dir.getCPtr(Dir), KeepParametrization), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native instance and takes ownership, so Dispose or the finalizer deletes it.
  /// </summary>
  public GeomProjLib() : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomProjLib(), true) {
  }

}

}
