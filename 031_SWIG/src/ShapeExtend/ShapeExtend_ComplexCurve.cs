/*
 * Wraps a native composite curve made of indexed sub-curves and overrides its base curve
 * interface, routing each query to the native object. Curve, LocalToGlobal and GetScaleFactor take
 * an index into the sub-curves. LocateParameter returns an int and also hands UOut to the native
 * call by reference. LocateParameter, Transform, D0 to D3 and DownCast check for a pending native
 * exception afterwards. The other calls return the native result without that check, so errors
 * there are not raised at this point.
 */
namespace ShapeExtend {

using System;
using System.Runtime.InteropServices;

public class ShapeExtend_ComplexCurve : Geom.Geom_Curve {
  internal ShapeExtend_ComplexCurve(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Ownership is cleared before the native delete and the inherited handle is zeroed afterwards,
  /// so repeated calls skip the delete and base.Dispose sees a zero handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_ShapeExtend_ComplexCurve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual int NbCurves() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_ComplexCurve_NbCurves(swigCPtr);
  }

  /// <summary>
  /// The returned wrapper is created as owning, and each call yields a distinct wrapper object.
  /// </summary>
  public virtual Geom.Geom_Curve Curve(int index) {
    Geom.Geom_Curve ret = new Geom.Geom_Curve(SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_ComplexCurve_Curve(swigCPtr, index), true);
    return ret;
  }

  /// <summary>
  /// UOut goes by reference straight to the native call, so its value after return comes from
  /// there. The int result is returned only once the pending-exception check has passed.
  /// </summary>
  public virtual int LocateParameter(double U, ref double UOut) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_ComplexCurve_LocateParameter(swigCPtr, U, ref UOut);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double LocalToGlobal(int index, double Ulocal) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_ComplexCurve_LocalToGlobal(swigCPtr, index, Ulocal);
    return ret;
  }

  public override void Transform(gp.gp_Trsf T) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_ComplexCurve_Transform(swigCPtr, gp.gp_Trsf.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override double ReversedParameter(double U) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_ComplexCurve_ReversedParameter(swigCPtr, U);
    return ret;
  }

  public override double FirstParameter() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_ComplexCurve_FirstParameter(swigCPtr);
    return ret;
  }

  public override double LastParameter() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_ComplexCurve_LastParameter(swigCPtr);
    return ret;
  }

  public override bool IsClosed() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_ComplexCurve_IsClosed(swigCPtr);
    return ret;
  }

  public override bool IsPeriodic() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_ComplexCurve_IsPeriodic(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native int is cast directly to the enum, so an unmatched value becomes an unnamed enum
  /// value rather than an error.
  /// </summary>
  public override GeomAbs.GeomAbs_Shape Continuity() {
    GeomAbs.GeomAbs_Shape ret = (GeomAbs.GeomAbs_Shape)SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_ComplexCurve_Continuity(swigCPtr);
    return ret;
  }

  public override bool IsCN(int N) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_ComplexCurve_IsCN(swigCPtr, N);
    return ret;
  }

  /// <summary>
  /// P is taken by ref, but only its handle reaches the native call and the variable is never
  /// reassigned. Any change therefore reaches the caller through the object P already refers to. D1
  /// to D3 follow the same pattern for their vectors.
  /// </summary>
  public override void D0(double U, ref gp.gp_Pnt P) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_ComplexCurve_D0(swigCPtr, U, gp.gp_Pnt.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D1(double U, ref gp.gp_Pnt P, ref gp.gp_Vec V1) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_ComplexCurve_D1(swigCPtr, U, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D2(double U, ref gp.gp_Pnt P, ref gp.gp_Vec V1, ref gp.gp_Vec V2) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_ComplexCurve_D2(swigCPtr, U, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1), gp.gp_Vec.getCPtr(V2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D3(double U, ref gp.gp_Pnt P, ref gp.gp_Vec V1, ref gp.gp_Vec V2, ref gp.gp_Vec V3) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_ComplexCurve_D3(swigCPtr, U, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1), gp.gp_Vec.getCPtr(V2), gp.gp_Vec.getCPtr(V3));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike D0 to D3, the derivative comes back as a new owning wrapper instead of through a ref
  /// argument, and no pending exception is checked.
  /// </summary>
  public override gp.gp_Vec DN(double U, int N) {
    gp.gp_Vec ret = new gp.gp_Vec(SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_ComplexCurve_DN(swigCPtr, U, N), true);
    return ret;
  }

  public virtual double GetScaleFactor(int ind) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_ComplexCurve_GetScaleFactor(swigCPtr, ind);
    return ret;
  }

  /// <summary>
  /// Not virtual, unlike the other instance calls here, so a subclass cannot override it.
  /// </summary>
  public bool CheckConnectivity(double Preci) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_ComplexCurve_CheckConnectivity(swigCPtr, Preci);
    return ret;
  }

  public new static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_ComplexCurve_get_type_name();
  }

  /// <summary>
  /// A null native result gives a wrapper with a zero handle, which this class's Dispose skips.
  /// </summary>
  public new static ShapeExtend_ComplexCurve DownCast(Standard.Standard_Transient T) {
    ShapeExtend_ComplexCurve ret = new ShapeExtend_ComplexCurve(SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_ComplexCurve_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
