/*
 * Wraps a native Cartesian point in a managed class and forwards each constructor, setter, getter
 * and transform to a matching entry point on SWIG.OCCwrapCSharpPINVOKE, passing the handle
 * swigCPtr. The coordinates live on the native side. The managed object holds only the handle and
 * the swigCMemOwn flag, and that flag decides whether Dispose frees the native object. Calls that
 * take wrapped arguments check SWIGPendingException after the native call and rethrow what the
 * native side recorded.
 */
namespace Geom {

using System;
using System.Runtime.InteropServices;

public class Geom_CartesianPoint : Geom_Point {
  internal Geom_CartesianPoint(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// A lock on the instance keeps two threads that dispose at once from both reaching the native
  /// delete. Ownership is cleared before the delete and the handle is zeroed afterwards. A second
  /// call therefore finds a zero handle and makes no native call.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Geom_CartesianPoint(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The native point is created and wrapped as owned before this body runs. If the native
  /// constructor recorded an exception, it is thrown here, so the caller never receives the
  /// wrapper.
  /// </summary>
  public Geom_CartesianPoint(gp.gp_Pnt P) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_CartesianPoint__SWIG_0(gp.gp_Pnt.getCPtr(P)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom_CartesianPoint(double X, double Y, double Z) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_CartesianPoint__SWIG_1(X, Y, Z), true) {
  }

  public void SetCoord(double X, double Y, double Z) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_CartesianPoint_SetCoord(swigCPtr, X, Y, Z);
  }

  public void SetPnt(gp.gp_Pnt P) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_CartesianPoint_SetPnt(swigCPtr, gp.gp_Pnt.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetX(double X) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_CartesianPoint_SetX(swigCPtr, X);
  }

  public void SetY(double Y) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_CartesianPoint_SetY(swigCPtr, Y);
  }

  public void SetZ(double Z) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_CartesianPoint_SetZ(swigCPtr, Z);
  }

  public override void Coord(ref double X, ref double Y, ref double Z) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_CartesianPoint_Coord(swigCPtr, ref X, ref Y, ref Z);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override gp.gp_Pnt Pnt() {
    return new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.Geom_CartesianPoint_Pnt(swigCPtr), true);
  }

  public override double X() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_CartesianPoint_X(swigCPtr);
  }

  public override double Y() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_CartesianPoint_Y(swigCPtr);
  }

  public override double Z() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_CartesianPoint_Z(swigCPtr);
  }

  public override void Transform(gp.gp_Trsf T) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_CartesianPoint_Transform(swigCPtr, gp.gp_Trsf.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy is wrapped as the base Geom_Geometry type, not as Geom_CartesianPoint. Pass it
  /// through DownCast to reach point members again.
  /// </summary>
  public override Geom_Geometry Copy() {
    return new Geom_Geometry(SWIG.OCCwrapCSharpPINVOKE.Geom_CartesianPoint_Copy(swigCPtr), true);
  }

  public static new string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_CartesianPoint_get_type_name();
  }

  public static new Geom_CartesianPoint DownCast(Standard.Standard_Transient T) {
    Geom_CartesianPoint ret = new Geom_CartesianPoint(SWIG.OCCwrapCSharpPINVOKE.Geom_CartesianPoint_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
