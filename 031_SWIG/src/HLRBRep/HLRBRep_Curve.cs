/*
 * Wraps a native hidden-line curve object and forwards every member to
 * `SWIG.OCCwrapCSharpPINVOKE`. `Projector` and `Curve(TopoDS_Edge)` pass inputs to it, and the
 * other members query it in 3D (`Value3D`, the `gp_Pnt` overloads of `D0` and `D1`) or in 2D
 * (`Value`, `D0` to `D3`, `DN`, the conic accessors). Values returned by value come back as owning
 * wrappers. The `BRepAdaptor_Curve` accessors return non-owning wrappers that keep this object as
 * parent. Methods that may raise native errors check the pending-exception slot and rethrow.
 */
namespace HLRBRep {
public class HLRBRep_Curve : global::System.IDisposable {
  /// <summary>
  /// The `HandleRef` ties the native pointer to this wrapper, so the object stays alive during each
  /// native call.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native curve in `Dispose`.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds a reference to the object this wrapper was taken from, so the owner is not collected
  /// while this non-owning wrapper is still reachable.
  /// </summary>
  protected object swigParent;

  internal HLRBRep_Curve(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parent is stored only when the wrapper does not own its pointer; an owning wrapper needs
  /// no parent to stay valid.
  /// </summary>
  internal HLRBRep_Curve(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if(!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, which the native call receives as a null pointer.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(HLRBRep_Curve obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~HLRBRep_Curve() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Only an owning wrapper deletes the native curve. Clearing the flag first keeps the
        // delete from running twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_HLRBRep_Curve(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a fresh native object and marks it owned, so `Dispose` or the finalizer deletes it.
  /// </summary>
  public HLRBRep_Curve() : this(SWIG.OCCwrapCSharpPINVOKE.new_HLRBRep_Curve(), true) {
  }

  public void Projector(HLRAlgo.HLRAlgo_Projector Proj) {
    // No pending-exception check follows this call, unlike `Curve(TopoDS_Edge)`, so a native error
    // here is not rethrown by this method.
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_Projector(swigCPtr, HLRAlgo.HLRAlgo_Projector.getCPtr(Proj));
  }

  public BRepAdaptor.BRepAdaptor_Curve Curve() {
    // Returns a wrapper with ownership false and this as parent, so disposing it never deletes the
    // adaptor held inside this curve. `GetCurve` builds its result the same way through a
    // different native function.
    return new BRepAdaptor.BRepAdaptor_Curve(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_Curve__SWIG_0(swigCPtr), false, this);
  }

  public void Curve(TopoDS.TopoDS_Edge E) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_Curve__SWIG_1(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepAdaptor.BRepAdaptor_Curve GetCurve() {
    return new BRepAdaptor.BRepAdaptor_Curve(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_GetCurve(swigCPtr), false, this);
  }

  /// <summary>
  /// `Parameter2d` and `Parameter3d` map a parameter between the two parameterizations in opposite
  /// directions through separate native functions.
  /// </summary>
  public double Parameter2d(double P3d) {
    return SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_Parameter2d(swigCPtr, P3d);
  }

  public double Parameter3d(double P2d) {
    return SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_Parameter3d(swigCPtr, P2d);
  }

  /// <summary>
  /// `TotMin` and `TotMax` are passed as native pointers, so the native call can read and write the
  /// caller's doubles. The double result is returned separately.
  /// </summary>
  public double Update(SWIG.SWIGTYPE_p_double TotMin, SWIG.SWIGTYPE_p_double TotMax) {
    return SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_Update(swigCPtr, SWIG.SWIGTYPE_p_double.getCPtr(TotMin), SWIG.SWIGTYPE_p_double.getCPtr(TotMax));
  }

  public double UpdateMinMax(SWIG.SWIGTYPE_p_double TotMin, SWIG.SWIGTYPE_p_double TotMax) {
    return SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_UpdateMinMax(swigCPtr, SWIG.SWIGTYPE_p_double.getCPtr(TotMin), SWIG.SWIGTYPE_p_double.getCPtr(TotMax));
  }

  public double Z(double U) {
    return SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_Z(swigCPtr, U);
  }

  public gp.gp_Pnt Value3D(double U) {
    // The returned point owns its native copy (true), so it remains valid after this curve is
    // disposed.
    return new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_Value3D(swigCPtr, U), true);
  }

  public void D0(double U, ref gp.gp_Pnt P) {
    // `P` is never reassigned despite `ref`. Any result must reach the caller through the native
    // point that `P` already wraps.
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_D0__SWIG_0(swigCPtr, U, gp.gp_Pnt.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void D1(double U, ref gp.gp_Pnt P, ref gp.gp_Vec V) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_D1__SWIG_0(swigCPtr, U, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// `AtStart` selects which end the native side evaluates. `P` and `D` follow the same
  /// write-through pattern as `D0`.
  /// </summary>
  public void Tangent(bool AtStart, ref gp.gp_Pnt2d P, ref gp.gp_Dir2d D) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_Tangent(swigCPtr, AtStart, gp.gp_Pnt2d.getCPtr(P), gp.gp_Dir2d.getCPtr(D));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double FirstParameter() {
    return SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_FirstParameter(swigCPtr);
  }

  public double LastParameter() {
    return SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_LastParameter(swigCPtr);
  }

  public GeomAbs.GeomAbs_Shape Continuity() {
    // The native integer is cast straight to `GeomAbs_Shape`. `NbIntervals` and `Intervals` cast
    // the enum back to an integer for the native side.
    return (GeomAbs.GeomAbs_Shape)SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_Continuity(swigCPtr);
  }

  public int NbIntervals(GeomAbs.GeomAbs_Shape S) {
    return SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_NbIntervals(swigCPtr, (int)S);
  }

  public void Intervals(SWIG.SWIGTYPE_p_TColStd_Array1OfReal T, GeomAbs.GeomAbs_Shape S) {
    // `T` is passed by pointer for the native side to fill; its size is not checked here.
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_Intervals(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(T), (int)S);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsClosed() {
    return SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_IsClosed(swigCPtr);
  }

  public bool IsPeriodic() {
    return SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_IsPeriodic(swigCPtr);
  }

  public double Period() {
    return SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_Period(swigCPtr);
  }

  public gp.gp_Pnt2d Value(double U) {
    // The 2D `Value` overload returns an owning `gp_Pnt2d`, separate from the 3D point returned by
    // `Value3D`.
    return new gp.gp_Pnt2d(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_Value(swigCPtr, U), true);
  }

  public void D0(double U, ref gp.gp_Pnt2d P) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_D0__SWIG_1(swigCPtr, U, gp.gp_Pnt2d.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void D1(double U, ref gp.gp_Pnt2d P, ref gp.gp_Vec2d V) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_D1__SWIG_1(swigCPtr, U, gp.gp_Pnt2d.getCPtr(P), gp.gp_Vec2d.getCPtr(V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void D2(double U, ref gp.gp_Pnt2d P, ref gp.gp_Vec2d V1, ref gp.gp_Vec2d V2) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_D2(swigCPtr, U, gp.gp_Pnt2d.getCPtr(P), gp.gp_Vec2d.getCPtr(V1), gp.gp_Vec2d.getCPtr(V2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// All four outputs are written through the existing wrappers. None of the `ref` parameters is
  /// reassigned.
  /// </summary>
  public void D3(double U, ref gp.gp_Pnt2d P, ref gp.gp_Vec2d V1, ref gp.gp_Vec2d V2, ref gp.gp_Vec2d V3) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_D3(swigCPtr, U, gp.gp_Pnt2d.getCPtr(P), gp.gp_Vec2d.getCPtr(V1), gp.gp_Vec2d.getCPtr(V2), gp.gp_Vec2d.getCPtr(V3));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_Vec2d DN(double U, int N) {
    // Returns the derivative of order `N` at `U` as an owning vector; `N` is forwarded without a
    // range check.
    return new gp.gp_Vec2d(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_DN(swigCPtr, U, N), true);
  }

  public double Resolution(double R3d) {
    return SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_Resolution(swigCPtr, R3d);
  }

  public GeomAbs.GeomAbs_CurveType GetCurveType() {
    // The native integer is cast to `GeomAbs_CurveType`. Each conic accessor below returns an
    // owning 2D copy.
    return (GeomAbs.GeomAbs_CurveType)SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_GetCurveType(swigCPtr);
  }

  public gp.gp_Lin2d Line() {
    return new gp.gp_Lin2d(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_Line(swigCPtr), true);
  }

  public gp.gp_Circ2d Circle() {
    return new gp.gp_Circ2d(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_Circle(swigCPtr), true);
  }

  public gp.gp_Elips2d Ellipse() {
    return new gp.gp_Elips2d(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_Ellipse(swigCPtr), true);
  }

  public gp.gp_Hypr2d Hyperbola() {
    return new gp.gp_Hypr2d(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_Hyperbola(swigCPtr), true);
  }

  public gp.gp_Parab2d Parabola() {
    return new gp.gp_Parab2d(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_Parabola(swigCPtr), true);
  }

  public bool IsRational() {
    return SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_IsRational(swigCPtr);
  }

  public int Degree() {
    return SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_Degree(swigCPtr);
  }

  public int NbPoles() {
    return SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_NbPoles(swigCPtr);
  }

  public void Poles(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d TP) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_Poles__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(TP));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Poles(Geom.Geom_BSplineCurve aCurve, SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d TP) {
    // The B-spline is passed through `Standard_Transient.getCPtr`, so it travels as its base
    // handle pointer, and a native error is rethrown afterwards.
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_Poles__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aCurve), SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(TP));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void PolesAndWeights(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d TP, SWIG.SWIGTYPE_p_TColStd_Array1OfReal TW) {
    // Both output arrays are passed by pointer. Their lengths must suit the native side, because
    // no managed check is made.
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_PolesAndWeights__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(TP), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(TW));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void PolesAndWeights(Geom.Geom_BSplineCurve aCurve, SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d TP, SWIG.SWIGTYPE_p_TColStd_Array1OfReal TW) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_PolesAndWeights__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aCurve), SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(TP), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(TW));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int NbKnots() {
    return SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_NbKnots(swigCPtr);
  }

  public void Knots(SWIG.SWIGTYPE_p_TColStd_Array1OfReal kn) {
    // The knot and multiplicity arrays are filled through pointers to caller-supplied arrays.
    // `NbKnots` is a separate native query that reports the count.
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_Knots(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(kn));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Multiplicities(SWIG.SWIGTYPE_p_TColStd_Array1OfInteger mu) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_Multiplicities(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array1OfInteger.getCPtr(mu));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
