/*
 * Wraps a native elementary spine curve for managed code: each method hands the native pointer
 * held in swigCPtr to a matching OCCwrapCSharpPINVOKE entry point and converts the result into a
 * managed value or wrapper. The class derives from Adaptor3d_Curve, so it can be used wherever
 * that adaptor is expected, and overrides its evaluation and query members. Calls that pass
 * managed objects across check for a pending native exception afterwards and rethrow it. Dispose
 * releases the native object only when this wrapper owns it, and then hands on to the base class.
 */
namespace ChFiDS {
using global::System;
using global::System.Runtime.InteropServices;

public class ChFiDS_ElSpine : global::Adaptor3d.Adaptor3d_Curve {
  /// <summary>
  /// Pointer to the native spine as this class sees it; the base class gets the upcast form of the
  /// same object through its constructor.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is converted with ChFiDS_ElSpine_SWIGUpcast before reaching the base, so the base
  /// holds the base-class view while swigCPtr keeps the derived one; cMemoryOwn decides whether
  /// Dispose deletes the native object.
  /// </summary>
  internal ChFiDS_ElSpine(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Same as the two-argument form, and also passes Parent on to the base constructor.
  /// </summary>
  internal ChFiDS_ElSpine(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of a
  /// NullReferenceException being thrown here.
  /// </summary>
  internal static HandleRef getCPtr(ChFiDS_ElSpine obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~ChFiDS_ElSpine() {
  Dispose();  }

  public override void Dispose() {
    // The lock keeps a Dispose call and the finalizer from deleting the same native object at
    // once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
        // Ownership is cleared before the delete call, so a second Dispose skips deletion even
        // though the handle is not yet zeroed.
        swigCMemOwn = false;
        SWIG.OCCwrapCSharpPINVOKE.delete_ChFiDS_ElSpine(swigCPtr);
      }
      // A zeroed handle turns any later call on this wrapper into a call with a null native
      // pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base then runs its own release step for the upcast pointer it holds.
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native spine, and this wrapper owns it and deletes it on Dispose.
  /// </summary>
  public ChFiDS_ElSpine() : this(SWIG.OCCwrapCSharpPINVOKE.new_ChFiDS_ElSpine(), true) {
  }

  /// <summary>
  /// Reads the start parameter; the overload that takes a double (FirstParameter(double P)) sets it
  /// through a different native entry point.
  /// </summary>
  public override double FirstParameter() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_FirstParameter__SWIG_0(swigCPtr);
    return ret;
  }

  public override double LastParameter() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_LastParameter__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns a value held on the native side; this wrapper keeps no copy of it.
  /// </summary>
  public double GetSavedFirstParameter() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_GetSavedFirstParameter(swigCPtr);
    return ret;
  }

  public double GetSavedLastParameter() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_GetSavedLastParameter(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native enum arrives as an int and is cast to GeomAbs_Shape, so both sides must number the
  /// values the same way.
  /// </summary>
  public override GeomAbs.GeomAbs_Shape Continuity() {
    GeomAbs.GeomAbs_Shape ret = (GeomAbs.GeomAbs_Shape)SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_Continuity(swigCPtr);
    return ret;
  }

  /// <summary>
  /// S is passed to native code as its int value.
  /// </summary>
  public override int NbIntervals(GeomAbs.GeomAbs_Shape S) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_NbIntervals(swigCPtr, (int)S);
    return ret;
  }

  /// <summary>
  /// T is passed only as a pointer, so the array must already exist and is filled in place; a null
  /// T gives a null pointer and may raise a native exception, which is rethrown here.
  /// </summary>
  public override void Intervals(SWIG.SWIGTYPE_p_TColStd_Array1OfReal T, GeomAbs.GeomAbs_Shape S) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_Intervals(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(T), (int)S);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned HCurve wrapper owns its native object, so disposing it frees the trimmed curve
  /// without affecting this spine.
  /// </summary>
  public override Adaptor3d.Adaptor3d_HCurve Trim(double First, double Last, double Tol) {
    global::Adaptor3d.Adaptor3d_HCurve ret = new global::Adaptor3d.Adaptor3d_HCurve(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_Trim(swigCPtr, First, Last, Tol), true);
    return ret;
  }

  public override double Resolution(double R3d) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_Resolution(swigCPtr, R3d);
    return ret;
  }

  public override GeomAbs.GeomAbs_CurveType GetCurveType() {
    GeomAbs.GeomAbs_CurveType ret = (GeomAbs.GeomAbs_CurveType)SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_GetCurveType(swigCPtr);
    return ret;
  }

  public override bool IsPeriodic() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_IsPeriodic(swigCPtr);
    return ret;
  }

  public void SetPeriodic(bool I) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_SetPeriodic(swigCPtr, I);
  }

  public override double Period() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_Period(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns a new owning gp_Pnt wrapper on each call, unlike D0, which writes into a point the
  /// caller supplies.
  /// </summary>
  public override gp.gp_Pnt Value(double AbsC) {
    gp.gp_Pnt ret = new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_Value(swigCPtr, AbsC), true);
    return ret;
  }

  /// <summary>
  /// P is marked ref, but only its native pointer is passed and the managed reference is never
  /// reassigned, so P must be an existing point and the result reaches the caller through that
  /// object.
  /// </summary>
  public override void D0(double AbsC, ref gp.gp_Pnt P) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_D0(swigCPtr, AbsC, gp.gp_Pnt.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// As with D0, P and V1 must be allocated beforehand and are written through their native
  /// pointers.
  /// </summary>
  public override void D1(double AbsC, ref gp.gp_Pnt P, ref gp.gp_Vec V1) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_D1(swigCPtr, AbsC, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D2(double AbsC, ref gp.gp_Pnt P, ref gp.gp_Vec V1, ref gp.gp_Vec V2) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_D2(swigCPtr, AbsC, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1), gp.gp_Vec.getCPtr(V2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D3(double AbsC, ref gp.gp_Pnt P, ref gp.gp_Vec V1, ref gp.gp_Vec V2, ref gp.gp_Vec V3) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_D3(swigCPtr, AbsC, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1), gp.gp_Vec.getCPtr(V2), gp.gp_Vec.getCPtr(V3));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Setter overload; the name matches the parameter getter, and the double argument picks this
  /// version.
  /// </summary>
  public void FirstParameter(double P) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_FirstParameter__SWIG_1(swigCPtr, P);
  }

  public void LastParameter(double P) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_LastParameter__SWIG_1(swigCPtr, P);
  }

  public void SaveFirstParameter() {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_SaveFirstParameter(swigCPtr);
  }

  public void SaveLastParameter() {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_SaveLastParameter(swigCPtr);
  }

  /// <summary>
  /// O is passed straight through; this wrapper does no range check.
  /// </summary>
  public void SetOrigin(double O) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_SetOrigin(swigCPtr, O);
  }

  /// <summary>
  /// P and T are out values written through their native pointers, so both must be existing
  /// objects.
  /// </summary>
  public void FirstPointAndTgt(ref gp.gp_Pnt P, ref gp.gp_Vec T) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_FirstPointAndTgt(swigCPtr, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void LastPointAndTgt(ref gp.gp_Pnt P, ref gp.gp_Vec T) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_LastPointAndTgt(swigCPtr, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int NbVertices() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_NbVertices(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Index goes to native code unchecked, and the returned gp_Ax1 wrapper owns its native copy.
  /// </summary>
  public gp.gp_Ax1 VertexWithTangent(int Index) {
    gp.gp_Ax1 ret = new gp.gp_Ax1(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_VertexWithTangent(swigCPtr, Index), true);
    return ret;
  }

  /// <summary>
  /// Only the pointers of P and T cross over; a native error is rethrown here as a managed
  /// exception.
  /// </summary>
  public void SetFirstPointAndTgt(gp.gp_Pnt P, gp.gp_Vec T) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_SetFirstPointAndTgt(swigCPtr, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLastPointAndTgt(gp.gp_Pnt P, gp.gp_Vec T) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_SetLastPointAndTgt(swigCPtr, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddVertexWithTangent(gp.gp_Ax1 anAx1) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_AddVertexWithTangent(swigCPtr, gp.gp_Ax1.getCPtr(anAx1));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// C is passed by its Standard_Transient pointer.
  /// </summary>
  public void SetCurve(global::Geom.Geom_Curve C) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_SetCurve(swigCPtr, global::Standard.Standard_Transient.getCPtr(C));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a new ChFiDS_SurfData wrapper marked as owner of the pointer returned by
  /// native code; the Change variants below build theirs the same way.
  /// </summary>
  public ChFiDS_SurfData Previous() {
    ChFiDS_SurfData ret = new ChFiDS_SurfData(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_Previous(swigCPtr), true);
    return ret;
  }

  public ChFiDS_SurfData ChangePrevious() {
    ChFiDS_SurfData ret = new ChFiDS_SurfData(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_ChangePrevious(swigCPtr), true);
    return ret;
  }

  public ChFiDS_SurfData Next() {
    ChFiDS_SurfData ret = new ChFiDS_SurfData(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_Next(swigCPtr), true);
    return ret;
  }

  public ChFiDS_SurfData ChangeNext() {
    ChFiDS_SurfData ret = new ChFiDS_SurfData(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_ChangeNext(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Each of the geometry getters below wraps the native result in a new owning object.
  /// </summary>
  public override gp.gp_Lin Line() {
    gp.gp_Lin ret = new gp.gp_Lin(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_Line(swigCPtr), true);
    return ret;
  }

  public override gp.gp_Circ Circle() {
    gp.gp_Circ ret = new gp.gp_Circ(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_Circle(swigCPtr), true);
    return ret;
  }

  public override gp.gp_Elips Ellipse() {
    gp.gp_Elips ret = new gp.gp_Elips(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_Ellipse(swigCPtr), true);
    return ret;
  }

  public override gp.gp_Hypr Hyperbola() {
    gp.gp_Hypr ret = new gp.gp_Hypr(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_Hyperbola(swigCPtr), true);
    return ret;
  }

  public override gp.gp_Parab Parabola() {
    gp.gp_Parab ret = new gp.gp_Parab(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_Parabola(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Bezier and BSpline return Geom wrappers marked as owning what native code hands back.
  /// </summary>
  public override Geom.Geom_BezierCurve Bezier() {
    global::Geom.Geom_BezierCurve ret = new global::Geom.Geom_BezierCurve(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_Bezier(swigCPtr), true);
    return ret;
  }

  public override Geom.Geom_BSplineCurve BSpline() {
    global::Geom.Geom_BSplineCurve ret = new global::Geom.Geom_BSplineCurve(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_BSpline(swigCPtr), true);
    return ret;
  }

}

}
