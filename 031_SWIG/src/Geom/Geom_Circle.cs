/*
 * Exposes a native circle as a managed curve. The two constructors build the native circle from a
 * gp_Circ, or from a gp_Ax2 frame plus a radius. Every other member forwards to a native entry
 * point using swigCPtr. The evaluation methods D0 to D3 and DN take a parameter U and deliver
 * position and derivative data through gp_Pnt and gp_Vec wrappers. Members that take wrapped
 * arguments rethrow a pending native exception after the call returns.
 */
namespace Geom {

using System;
using System.Runtime.InteropServices;

public class Geom_Circle : Geom_Conic {
  internal Geom_Circle(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Release follows a fixed order: the ownership flag goes off, then the native delete runs, then
  /// the handle is zeroed, then the base Dispose runs. An instance built with cMemoryOwn false
  /// skips the delete but still has its handle zeroed.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Geom_Circle(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Geom_Circle(gp.gp_Circ C) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_Circle__SWIG_0(gp.gp_Circ.getCPtr(C)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A2 is passed by its native pointer and Radius unchanged. Any argument error the native
  /// constructor records is thrown from this body after the owned wrapper exists.
  /// </summary>
  public Geom_Circle(gp.gp_Ax2 A2, double Radius) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_Circle__SWIG_1(gp.gp_Ax2.getCPtr(A2), Radius), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetCirc(gp.gp_Circ C) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Circle_SetCirc(swigCPtr, gp.gp_Circ.getCPtr(C));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRadius(double R) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Circle_SetRadius(swigCPtr, R);
  }

  public gp.gp_Circ Circ() {
    return new gp.gp_Circ(SWIG.OCCwrapCSharpPINVOKE.Geom_Circle_Circ(swigCPtr), true);
  }

  public double Radius() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Circle_Radius(swigCPtr);
  }

  public override double ReversedParameter(double U) {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Circle_ReversedParameter(swigCPtr, U);
  }

  public override double Eccentricity() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Circle_Eccentricity(swigCPtr);
  }

  public override double FirstParameter() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Circle_FirstParameter(swigCPtr);
  }

  public override double LastParameter() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Circle_LastParameter(swigCPtr);
  }

  public override bool IsClosed() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Circle_IsClosed(swigCPtr);
  }

  public override bool IsPeriodic() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Circle_IsPeriodic(swigCPtr);
  }

  /// <summary>
  /// Only P's native pointer reaches the call, and the ref variable is never reassigned. Any result
  /// therefore lands in the object P already refers to.
  /// </summary>
  public override void D0(double U, ref gp.gp_Pnt P) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Circle_D0(swigCPtr, U, gp.gp_Pnt.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// D1 to D3 follow the same pattern. Each ref point and vector is passed by its native pointer,
  /// so the caller supplies the objects that receive the point and derivative vectors.
  /// </summary>
  public override void D1(double U, ref gp.gp_Pnt P, ref gp.gp_Vec V1) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Circle_D1(swigCPtr, U, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D2(double U, ref gp.gp_Pnt P, ref gp.gp_Vec V1, ref gp.gp_Vec V2) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Circle_D2(swigCPtr, U, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1), gp.gp_Vec.getCPtr(V2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D3(double U, ref gp.gp_Pnt P, ref gp.gp_Vec V1, ref gp.gp_Vec V2, ref gp.gp_Vec V3) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Circle_D3(swigCPtr, U, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1), gp.gp_Vec.getCPtr(V2), gp.gp_Vec.getCPtr(V3));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike D1 to D3, this returns its vector as a new gp_Vec wrapper flagged as owner rather than
  /// through a caller-supplied object.
  /// </summary>
  public override gp.gp_Vec DN(double U, int N) {
    return new gp.gp_Vec(SWIG.OCCwrapCSharpPINVOKE.Geom_Circle_DN(swigCPtr, U, N), true);
  }

  public override void Transform(gp.gp_Trsf T) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Circle_Transform(swigCPtr, gp.gp_Trsf.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is typed as Geom_Geometry, so use DownCast to get a Geom_Circle back.
  /// </summary>
  public override Geom_Geometry Copy() {
    return new Geom_Geometry(SWIG.OCCwrapCSharpPINVOKE.Geom_Circle_Copy(swigCPtr), true);
  }

  public static new string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Circle_get_type_name();
  }

  /// <summary>
  /// Asks the native side for the circle view of the object behind T and wraps it as owned. The
  /// wrapper is created before the pending-exception check, so on a native failure it is discarded
  /// and the exception is thrown instead.
  /// </summary>
  public static new Geom_Circle DownCast(Standard.Standard_Transient T) {
    Geom_Circle ret = new Geom_Circle(SWIG.OCCwrapCSharpPINVOKE.Geom_Circle_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
