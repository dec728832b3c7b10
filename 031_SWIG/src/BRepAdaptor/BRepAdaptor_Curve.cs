/*
 * Wraps a native curve adaptor that is built from a topological edge, optionally read as a curve
 * lying on a face, so managed code can query its geometry through the Adaptor3d_Curve interface.
 * Each method passes swigCPtr to the matching native entry point on OCCwrapCSharpPINVOKE. Calls
 * that can raise native errors then rethrow any pending exception as soon as the native call
 * returns. Geometric results come back as new wrappers that own their native objects (flag true).
 * Curve and CurveOnSurface instead return non-owning views with this adaptor as their parent.
 * Dispose deletes the native adaptor at most once and then lets the base class drop its own
 * pointer.
 */
namespace BRepAdaptor {
using System;
using System.Runtime.InteropServices;

public class BRepAdaptor_Curve : Adaptor3d.Adaptor3d_Curve {
  /// <summary>
  /// Pointer to the derived native object. The base class keeps a separate pointer converted by
  /// BRepAdaptor_Curve_SWIGUpcast, and every BRepAdaptor_Curve_* call below needs this derived one.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object. The base gets the upcast
  /// pointer, while this class keeps the raw one.
  /// </summary>
  internal BRepAdaptor_Curve(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// BRepAdaptor_HCurve.ChangeCurve calls this with cMemoryOwn false and itself as Parent, so that
  /// view never deletes the native curve it points into.
  /// </summary>
  internal BRepAdaptor_Curve(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(BRepAdaptor_Curve obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // managed code dereferencing null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~BRepAdaptor_Curve() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on the instance serialises a Dispose call with the finalizer or with another thread
    // disposing the same object.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes. Clearing the flag before the delete means a second
        // Dispose can never delete twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_BRepAdaptor_Curve(swigCPtr);
        }
        // With the handle zeroed, a later Dispose skips the delete. Any later method call would
        // pass a null pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // base.Dispose runs last so the base wrapper releases its upcast pointer after the native
      // object is gone.
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates an empty native adaptor owned by this wrapper; Initialize can bind it to an edge
  /// later.
  /// </summary>
  public BRepAdaptor_Curve() : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepAdaptor_Curve__SWIG_0(), true) {
  }

  public BRepAdaptor_Curve(TopoDS.TopoDS_Edge E) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepAdaptor_Curve__SWIG_1(TopoDS.TopoDS_Edge.getCPtr(E)), true) {
    // A native constructor failure is stored as pending and rethrown here. By then the wrapper
    // already exists and its finalizer will still run.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepAdaptor_Curve(TopoDS.TopoDS_Edge E, TopoDS.TopoDS_Face F) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepAdaptor_Curve__SWIG_2(TopoDS.TopoDS_Edge.getCPtr(E), TopoDS.TopoDS_Face.getCPtr(F)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Rebinds this same native adaptor to another edge rather than creating a new one. Views taken
  /// earlier from Curve or CurveOnSurface point into this adaptor.
  /// </summary>
  public void Initialize(TopoDS.TopoDS_Edge E) {
    SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_Initialize__SWIG_0(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the one-edge form, but the edge is read through its representation on face F.
  /// </summary>
  public void Initialize(TopoDS.TopoDS_Edge E, TopoDS.TopoDS_Face F) {
    SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_Initialize__SWIG_1(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), TopoDS.TopoDS_Face.getCPtr(F));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_Trsf Trsf() {
    // The transformation comes back as a separate owned gp_Trsf, so changing it does not affect
    // the adaptor.
    gp.gp_Trsf ret = new gp.gp_Trsf(SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_Trsf(swigCPtr), true);
    return ret;
  }

  public bool Is3DCurve() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_Is3DCurve(swigCPtr);
    return ret;
  }

  public bool IsCurveOnSurface() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_IsCurveOnSurface(swigCPtr);
    return ret;
  }

  public GeomAdaptor.GeomAdaptor_Curve Curve() {
    // Non-owning view with this adaptor as parent. Disposing it frees nothing, because the native
    // curve belongs to this adaptor.
    GeomAdaptor.GeomAdaptor_Curve ret = new GeomAdaptor.GeomAdaptor_Curve(SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_Curve(swigCPtr), false, this);
    return ret;
  }

  public Adaptor3d.Adaptor3d_CurveOnSurface CurveOnSurface() {
    // Same ownership rule as Curve: a view into this adaptor's curve-on-surface, not a copy.
    Adaptor3d.Adaptor3d_CurveOnSurface ret = new Adaptor3d.Adaptor3d_CurveOnSurface(SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_CurveOnSurface(swigCPtr), false, this);
    return ret;
  }

  public TopoDS.TopoDS_Edge Edge() {
    // Returns an owned wrapper for the edge the adaptor was built from.
    TopoDS.TopoDS_Edge ret = new TopoDS.TopoDS_Edge(SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_Edge(swigCPtr), true);
    return ret;
  }

  public double Tolerance() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_Tolerance(swigCPtr);
    return ret;
  }

  public override double FirstParameter() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_FirstParameter(swigCPtr);
    return ret;
  }

  public override double LastParameter() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_LastParameter(swigCPtr);
    return ret;
  }

  public override GeomAbs.GeomAbs_Shape Continuity() {
    // The native call returns an int that is cast directly onto GeomAbs_Shape, so the two enum
    // numberings must match.
    GeomAbs.GeomAbs_Shape ret = (GeomAbs.GeomAbs_Shape)SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_Continuity(swigCPtr);
    return ret;
  }

  public override int NbIntervals(GeomAbs.GeomAbs_Shape S) {
    // The enum crosses the boundary as its int value. The count applies to continuity S only, so
    // pass the same S to Intervals.
    int ret = SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_NbIntervals(swigCPtr, (int)S);
    return ret;
  }

  public override void Intervals(SWIG.SWIGTYPE_p_TColStd_Array1OfReal T, GeomAbs.GeomAbs_Shape S) {
    // Writes the interval bounds into the native array behind T. T must already exist; a null T
    // becomes a zero handle.
    SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_Intervals(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(T), (int)S);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Adaptor3d.Adaptor3d_HCurve Trim(double First, double Last, double Tol) {
    // Trim returns a new handle-based curve that the wrapper owns, separate from this adaptor.
    Adaptor3d.Adaptor3d_HCurve ret = new Adaptor3d.Adaptor3d_HCurve(SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_Trim(swigCPtr, First, Last, Tol), true);
    return ret;
  }

  public override bool IsClosed() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_IsClosed(swigCPtr);
    return ret;
  }

  public override bool IsPeriodic() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_IsPeriodic(swigCPtr);
    return ret;
  }

  public override double Period() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_Period(swigCPtr);
    return ret;
  }

  public override gp.gp_Pnt Value(double U) {
    // Value allocates a new owned point on each call. D0 instead reuses a point the caller
    // supplies.
    gp.gp_Pnt ret = new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_Value(swigCPtr, U), true);
    return ret;
  }

  public override void D0(double U, ref gp.gp_Pnt P) {
    // The ref does not replace P. The native side overwrites the data of the gp_Pnt that P already
    // wraps, so P must be a constructed point.
    SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_D0(swigCPtr, U, gp.gp_Pnt.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D1(double U, ref gp.gp_Pnt P, ref gp.gp_Vec V) {
    // P and V are filled in place the same way, with the point and first derivative at U.
    SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_D1(swigCPtr, U, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D2(double U, ref gp.gp_Pnt P, ref gp.gp_Vec V1, ref gp.gp_Vec V2) {
    // Second-derivative form: P, V1 and V2 are written in place at U.
    SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_D2(swigCPtr, U, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1), gp.gp_Vec.getCPtr(V2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D3(double U, ref gp.gp_Pnt P, ref gp.gp_Vec V1, ref gp.gp_Vec V2, ref gp.gp_Vec V3) {
    // Third-derivative form: P, V1, V2 and V3 are written in place at U.
    SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_D3(swigCPtr, U, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1), gp.gp_Vec.getCPtr(V2), gp.gp_Vec.getCPtr(V3));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override gp.gp_Vec DN(double U, int N) {
    // Returns the derivative of order N at U as a new owned vector, unlike D1 to D3, which write
    // into arguments.
    gp.gp_Vec ret = new gp.gp_Vec(SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_DN(swigCPtr, U, N), true);
    return ret;
  }

  public override double Resolution(double R3d) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_Resolution(swigCPtr, R3d);
    return ret;
  }

  public override GeomAbs.GeomAbs_CurveType GetCurveType() {
    // Cast from the native int, like Continuity. The result tells which of Line, Circle, Ellipse,
    // Hyperbola, Parabola, Bezier, BSpline or OffsetCurve applies.
    GeomAbs.GeomAbs_CurveType ret = (GeomAbs.GeomAbs_CurveType)SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_GetCurveType(swigCPtr);
    return ret;
  }

  public override gp.gp_Lin Line() {
    // Owned copy of the line; Circle, Ellipse, Hyperbola and Parabola below return owned copies
    // the same way.
    gp.gp_Lin ret = new gp.gp_Lin(SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_Line(swigCPtr), true);
    return ret;
  }

  public override gp.gp_Circ Circle() {
    gp.gp_Circ ret = new gp.gp_Circ(SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_Circle(swigCPtr), true);
    return ret;
  }

  public override gp.gp_Elips Ellipse() {
    gp.gp_Elips ret = new gp.gp_Elips(SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_Ellipse(swigCPtr), true);
    return ret;
  }

  public override gp.gp_Hypr Hyperbola() {
    gp.gp_Hypr ret = new gp.gp_Hypr(SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_Hyperbola(swigCPtr), true);
    return ret;
  }

  public override gp.gp_Parab Parabola() {
    gp.gp_Parab ret = new gp.gp_Parab(SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_Parabola(swigCPtr), true);
    return ret;
  }

  public override int Degree() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_Degree(swigCPtr);
    return ret;
  }

  public override bool IsRational() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_IsRational(swigCPtr);
    return ret;
  }

  public override int NbPoles() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_NbPoles(swigCPtr);
    return ret;
  }

  public override int NbKnots() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_NbKnots(swigCPtr);
    return ret;
  }

  public override Geom.Geom_BezierCurve Bezier() {
    // The returned handle wrapper owns its native reference; Bezier, BSpline and OffsetCurve share
    // this pattern.
    Geom.Geom_BezierCurve ret = new Geom.Geom_BezierCurve(SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_Bezier(swigCPtr), true);
    return ret;
  }

  public override Geom.Geom_BSplineCurve BSpline() {
    Geom.Geom_BSplineCurve ret = new Geom.Geom_BSplineCurve(SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_BSpline(swigCPtr), true);
    return ret;
  }

  public override Geom.Geom_OffsetCurve OffsetCurve() {
    Geom.Geom_OffsetCurve ret = new Geom.Geom_OffsetCurve(SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_OffsetCurve(swigCPtr), true);
    return ret;
  }

}
}
