/*
 * Wraps the native swept-surface base type and adds the members that all shown swept surfaces
 * share: sweep direction, basis curve and continuity. Dispose follows the same guarded
 * release-then-base pattern as its subclasses.
 */
namespace Geom {
    
using System;
using System.Runtime.InteropServices;

public class Geom_SweptSurface : Geom_Surface {
  internal Geom_SweptSurface(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Geom_SweptSurface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override GeomAbs.GeomAbs_Shape Continuity() {
    // The native continuity code comes back as an integer and is cast directly to the
    // GeomAbs_Shape enum.
    return (GeomAbs.GeomAbs_Shape)SWIG.OCCwrapCSharpPINVOKE.Geom_SweptSurface_Continuity(swigCPtr);
  }

  public gp.gp_Dir Direction() {
    return new gp.gp_Dir(SWIG.OCCwrapCSharpPINVOKE.Geom_SweptSurface_Direction(swigCPtr), true);
  }

  public Geom_Curve BasisCurve() {
    // Each call returns a new owning wrapper around the basis curve the native side returns.
    return new Geom_Curve(SWIG.OCCwrapCSharpPINVOKE.Geom_SweptSurface_BasisCurve(swigCPtr), true);
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_SweptSurface_get_type_name();
  }

  public static Geom_SweptSurface DownCast(Standard.Standard_Transient T) {
    Geom_SweptSurface ret = new Geom_SweptSurface(SWIG.OCCwrapCSharpPINVOKE.Geom_SweptSurface_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
