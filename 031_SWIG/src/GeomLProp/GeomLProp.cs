/*
 * Wraps a native object and two static native continuity queries for a pair of curves. Each
 * wrapper keeps the native pointer in swigCPtr, and the flag swigCMemOwn decides whether Dispose
 * deletes that pointer. Dispose can run from user code or from the finalizer. The static
 * Continuity overloads need no instance: they pass each curve's native pointer and cast the
 * returned integer to a GeomAbs_Shape value.
 */
namespace GeomLProp {
using System;
using System.Runtime.InteropServices;

public class GeomLProp : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only when the wrapper does not own its pointer, so the object it came from stays reachable
  /// while this wrapper is in use.
  /// </summary>
  protected object swigParent;

  internal GeomLProp(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  internal GeomLProp(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if(!cMemoryOwn) {
      swigParent = Parent;
    }
  }
  
  internal static HandleRef getCPtr(GeomLProp obj) {
    // A null wrapper maps to a zero handle, so a native call receives a null pointer instead of
    // failing on obj.swigCPtr.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GeomLProp() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock keeps the finalizer and an explicit call from racing. A first call with swigCMemOwn
    // true deletes the object and zeroes the handle. A second call then finds the zero handle and
    // goes straight to SuppressFinalize.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_GeomLProp(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static GeomAbs.GeomAbs_Shape Continuity(Geom.Geom_Curve C1, Geom.Geom_Curve C2, double u1, double u2, bool r1, bool r2, double tl, double ta) {
    GeomAbs.GeomAbs_Shape ret = (GeomAbs.GeomAbs_Shape)SWIG.OCCwrapCSharpPINVOKE.GeomLProp_Continuity__SWIG_0(Standard.Standard_Transient.getCPtr(C1), Standard.Standard_Transient.getCPtr(C2), u1, u2, r1, r2, tl, ta);
    // Native code records an exception instead of unwinding through P/Invoke; this check rethrows
    // it as a managed exception before the cast result is returned.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static GeomAbs.GeomAbs_Shape Continuity(Geom.Geom_Curve C1, Geom.Geom_Curve C2, double u1, double u2, bool r1, bool r2) {
    // Same call as the overload above without tl and ta, which are left to the native overload.
    GeomAbs.GeomAbs_Shape ret = (GeomAbs.GeomAbs_Shape)SWIG.OCCwrapCSharpPINVOKE.GeomLProp_Continuity__SWIG_1(Standard.Standard_Transient.getCPtr(C1), Standard.Standard_Transient.getCPtr(C2), u1, u2, r1, r2);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates the native object first, then hands its pointer to the internal constructor with
  /// ownership, so Dispose will delete it.
  /// </summary>
  public GeomLProp() : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomLProp(), true) {
  }

}
}
