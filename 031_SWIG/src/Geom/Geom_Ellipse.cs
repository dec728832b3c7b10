/*
 * Wraps a native ellipse curve for managed code. Each member passes swigCPtr, the handle to the
 * native object, to a matching entry point in SWIG.OCCwrapCSharpPINVOKE. Every call that passes a
 * wrapped argument then checks SWIGPendingException, so an error recorded by native code is
 * rethrown as a managed exception. Points, axes, vectors and ellipses come back as native pointers
 * wrapped in new gp objects that own them. The class builds on Geom_Conic and overrides its
 * evaluation, parameter-range and transform members with ellipse-specific entry points, and
 * Dispose releases the native object once.
 */
namespace Geom
{

using System;
using System.Runtime.InteropServices;

public class Geom_Ellipse : Geom_Conic {
  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes it; the
  /// public constructors and DownCast in this class all pass true.
  /// </summary>
  internal Geom_Ellipse(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Runs under a lock on this. The ownership flag is cleared before the native delete and the
  /// handle is then zeroed, so a later Dispose finds a zero handle and skips the delete. A
  /// non-owning wrapper only drops its handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Geom_Ellipse(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The native ellipse is created from E and wrapped as owned by the internal constructor before
  /// this body runs, so the wrapper already holds the returned pointer when the pending-exception
  /// check throws.
  /// </summary>
  public Geom_Ellipse(gp.gp_Elips E) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_Ellipse__SWIG_0(gp.gp_Elips.getCPtr(E)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The radii go to native code as given, e.g. (A2, 5.0, 3.0), with no managed-side check; any
  /// error native code records surfaces through the pending-exception test.
  /// </summary>
  public Geom_Ellipse(gp.gp_Ax2 A2, double MajorRadius, double MinorRadius) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_Ellipse__SWIG_1(gp.gp_Ax2.getCPtr(A2), MajorRadius, MinorRadius), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetElips(gp.gp_Elips E) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Ellipse_SetElips(swigCPtr, gp.gp_Elips.getCPtr(E));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only a double crosses the boundary here, and no pending-exception check follows, the same as
  /// for SetMinorRadius.
  /// </summary>
  public void SetMajorRadius(double MajorRadius) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Ellipse_SetMajorRadius(swigCPtr, MajorRadius);
  }

  public void SetMinorRadius(double MinorRadius) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Ellipse_SetMinorRadius(swigCPtr, MinorRadius);
  }

  /// <summary>
  /// Returns a new gp_Elips wrapper that owns the pointer handed back by native code, so the caller
  /// is responsible for disposing it.
  /// </summary>
  public gp.gp_Elips Elips() {
    return new gp.gp_Elips(SWIG.OCCwrapCSharpPINVOKE.Geom_Ellipse_Elips(swigCPtr), true);
  }

  public override double ReversedParameter(double U) {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Ellipse_ReversedParameter(swigCPtr, U);
  }

  public gp.gp_Ax1 Directrix1() {
    return new gp.gp_Ax1(SWIG.OCCwrapCSharpPINVOKE.Geom_Ellipse_Directrix1(swigCPtr), true);
  }

  public gp.gp_Ax1 Directrix2() {
    return new gp.gp_Ax1(SWIG.OCCwrapCSharpPINVOKE.Geom_Ellipse_Directrix2(swigCPtr), true);
  }

  public override double Eccentricity() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Ellipse_Eccentricity(swigCPtr);
  }

  public double Focal() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Ellipse_Focal(swigCPtr);
  }

  public gp.gp_Pnt Focus1() {
    return new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.Geom_Ellipse_Focus1(swigCPtr), true);
  }

  public gp.gp_Pnt Focus2() {
    return new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.Geom_Ellipse_Focus2(swigCPtr), true);
  }

  public double MajorRadius() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Ellipse_MajorRadius(swigCPtr);
  }

  public double MinorRadius() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Ellipse_MinorRadius(swigCPtr);
  }

  public double Parameter() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Ellipse_Parameter(swigCPtr);
  }

  public override double FirstParameter() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Ellipse_FirstParameter(swigCPtr);
  }

  public override double LastParameter() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Ellipse_LastParameter(swigCPtr);
  }

  public override bool IsClosed() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Ellipse_IsClosed(swigCPtr);
  }

  public override bool IsPeriodic() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Ellipse_IsPeriodic(swigCPtr);
  }

  /// <summary>
  /// P is passed by ref but never reassigned; the native call gets the handle of the object P
  /// already refers to, so the evaluated point lands in that object's native storage. D1 to D3
  /// follow the same pattern, adding V1, V2 and V3.
  /// </summary>
  public override void D0(double U, ref gp.gp_Pnt P) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Ellipse_D0(swigCPtr, U, gp.gp_Pnt.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D1(double U, ref gp.gp_Pnt P, ref gp.gp_Vec V1) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Ellipse_D1(swigCPtr, U, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D2(double U, ref gp.gp_Pnt P, ref gp.gp_Vec V1, ref gp.gp_Vec V2) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Ellipse_D2(swigCPtr, U, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1), gp.gp_Vec.getCPtr(V2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D3(double U, ref gp.gp_Pnt P, ref gp.gp_Vec V1, ref gp.gp_Vec V2, ref gp.gp_Vec V3) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Ellipse_D3(swigCPtr, U, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1), gp.gp_Vec.getCPtr(V2), gp.gp_Vec.getCPtr(V3));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike D0 to D3, the N-th derivative comes back as a newly wrapped, owned gp_Vec rather than
  /// through an argument, and no pending-exception check follows.
  /// </summary>
  public override gp.gp_Vec DN(double U, int N) {
    return new gp.gp_Vec(SWIG.OCCwrapCSharpPINVOKE.Geom_Ellipse_DN(swigCPtr, U, N), true);
  }

  /// <summary>
  /// Overrides the virtual Geom_Geometry.Transform, so a call made through a Geom_Geometry
  /// reference reaches the ellipse entry point.
  /// </summary>
  public override void Transform(gp.gp_Trsf T) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Ellipse_Transform(swigCPtr, gp.gp_Trsf.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy is typed and wrapped as Geom_Geometry, not Geom_Ellipse; to use ellipse members on
  /// it, pass it to DownCast.
  /// </summary>
  public override Geom_Geometry Copy() {
    Geom_Geometry ret = new Geom_Geometry(SWIG.OCCwrapCSharpPINVOKE.Geom_Ellipse_Copy(swigCPtr), true);
    return ret;
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Ellipse_get_type_name();
  }

  /// <summary>
  /// Wraps whatever pointer the native downcast of T returns as an owned Geom_Ellipse, then checks
  /// for a pending native exception before returning it.
  /// </summary>
  public static Geom_Ellipse DownCast(Standard.Standard_Transient T) {
    Geom_Ellipse ret = new Geom_Ellipse(SWIG.OCCwrapCSharpPINVOKE.Geom_Ellipse_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
