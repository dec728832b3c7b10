/*
 * Adapts a 2D curve to the Adaptor2d_Curve2d interface, so generic code can evaluate it without
 * knowing its concrete type. Every override forwards to the native adaptor through swigCPtr. Enum
 * arguments become ints on the way in, and returned ints are cast back to GeomAbs enums on the way
 * out. A curve is attached by a constructor or by Load, optionally with a first and last
 * parameter, and later queries work on that curve. Points, vectors, conics and Bezier or BSpline
 * curves come back as new owning wrappers, while D0 to D3 fill objects the caller supplies.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;

namespace Geom2dAdaptor {

  public class Geom2dAdaptor_Curve : Adaptor2d.Adaptor2d_Curve2d {
    /// <summary>
    /// This keeps the adaptor's own native pointer. Adaptor2d_Curve2d holds the upcast one, and
    /// every forwarding call here uses this field.
    /// </summary>
    private HandleRef swigCPtr;

    internal Geom2dAdaptor_Curve(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.Geom2dAdaptor_Curve_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal Geom2dAdaptor_Curve(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.Geom2dAdaptor_Curve_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(Geom2dAdaptor_Curve obj) {
      // A null adaptor maps to a zero handle instead of a NullReferenceException.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Geom2dAdaptor_Curve() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // Clearing ownership first means a repeated or concurrent Dispose cannot issue a
            // second delete.
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_Geom2dAdaptor_Curve(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        System.GC.SuppressFinalize(this);
        // Chaining to Adaptor2d_Curve2d.Dispose lets the base release its own upcast handle after
        // this one is cleared.
        base.Dispose();
      }
    }

    /// <summary>
    /// Creates an adaptor with no curve attached; Load can attach one later.
    /// </summary>
    public Geom2dAdaptor_Curve() : this(OCCwrapCSharpPINVOKE.new_Geom2dAdaptor_Curve__SWIG_0(), true) {
    }

    public Geom2dAdaptor_Curve(Geom2d.Geom2d_Curve C) : this(OCCwrapCSharpPINVOKE.new_Geom2dAdaptor_Curve__SWIG_1(Standard.Standard_Transient.getCPtr(C)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// UFirst and ULast are passed to the native constructor together with the curve's handle.
    /// </summary>
    public Geom2dAdaptor_Curve(Geom2d.Geom2d_Curve C, double UFirst, double ULast) : this(OCCwrapCSharpPINVOKE.new_Geom2dAdaptor_Curve__SWIG_2(Standard.Standard_Transient.getCPtr(C), UFirst, ULast), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Rebinds this existing adaptor to another curve, so later queries use the new one.
    /// </summary>
    public void Load(Geom2d.Geom2d_Curve C) {
      OCCwrapCSharpPINVOKE.Geom2dAdaptor_Curve_Load__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(C));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Load(Geom2d.Geom2d_Curve C, double UFirst, double ULast) {
      OCCwrapCSharpPINVOKE.Geom2dAdaptor_Curve_Load__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(C), UFirst, ULast);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Geom2d.Geom2d_Curve Curve() {
      // Returns a new owning wrapper around the curve that the native adaptor reports.
      Geom2d.Geom2d_Curve ret = new Geom2d.Geom2d_Curve(OCCwrapCSharpPINVOKE.Geom2dAdaptor_Curve_Curve(swigCPtr), true);
      return ret;
    }

    public override double FirstParameter() {
      double ret = OCCwrapCSharpPINVOKE.Geom2dAdaptor_Curve_FirstParameter(swigCPtr);
      return ret;
    }

    public override double LastParameter() {
      double ret = OCCwrapCSharpPINVOKE.Geom2dAdaptor_Curve_LastParameter(swigCPtr);
      return ret;
    }

    public override GeomAbs.GeomAbs_Shape Continuity() {
      // The native result is an int cast straight to GeomAbs_Shape, so the C# enum must keep the
      // same numeric values as the native one.
      GeomAbs.GeomAbs_Shape ret = (GeomAbs.GeomAbs_Shape)OCCwrapCSharpPINVOKE.Geom2dAdaptor_Curve_Continuity(swigCPtr);
      return ret;
    }

    public override int NbIntervals(GeomAbs.GeomAbs_Shape S) {
      // The cast (int)S sends the enum's numeric value, mirroring the cast that Continuity applies
      // to its result.
      int ret = OCCwrapCSharpPINVOKE.Geom2dAdaptor_Curve_NbIntervals(swigCPtr, (int)S);
      return ret;
    }

    public override void Intervals(SWIGTYPE_p_TColStd_Array1OfReal T, GeomAbs.GeomAbs_Shape S) {
      // T is an opaque native array handle, so it must come from other wrapper calls, not from a
      // C# array.
      OCCwrapCSharpPINVOKE.Geom2dAdaptor_Curve_Intervals(swigCPtr, SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(T), (int)S);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public override Adaptor2d.Adaptor2d_HCurve2d Trim(double First, double Last, double Tol) {
      // Trim returns a new owning Adaptor2d_HCurve2d wrapper around the native result.
      Adaptor2d.Adaptor2d_HCurve2d ret = new Adaptor2d.Adaptor2d_HCurve2d(OCCwrapCSharpPINVOKE.Geom2dAdaptor_Curve_Trim(swigCPtr, First, Last, Tol), true);
      return ret;
    }

    public override bool IsClosed() {
      bool ret = OCCwrapCSharpPINVOKE.Geom2dAdaptor_Curve_IsClosed(swigCPtr);
      return ret;
    }

    public override bool IsPeriodic() {
      bool ret = OCCwrapCSharpPINVOKE.Geom2dAdaptor_Curve_IsPeriodic(swigCPtr);
      return ret;
    }

    public override double Period() {
      double ret = OCCwrapCSharpPINVOKE.Geom2dAdaptor_Curve_Period(swigCPtr);
      return ret;
    }

    public override gp.gp_Pnt2d Value(double U) {
      // Each evaluation allocates a fresh owning point wrapper, so tight loops create one C#
      // object per call.
      gp.gp_Pnt2d ret = new gp.gp_Pnt2d(OCCwrapCSharpPINVOKE.Geom2dAdaptor_Curve_Value(swigCPtr, U), true);
      return ret;
    }

    public override void D0(double U, ref gp.gp_Pnt2d P) {
      // P is never reassigned despite the ref keyword, because the native call fills the existing
      // point. Pass an already constructed point.
      OCCwrapCSharpPINVOKE.Geom2dAdaptor_Curve_D0(swigCPtr, U, gp.gp_Pnt2d.getCPtr(P));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void D1(double U, ref gp.gp_Pnt2d P, ref gp.gp_Vec2d V) {
      // As with D0, results arrive in place through P and V, so both must be existing objects.
      OCCwrapCSharpPINVOKE.Geom2dAdaptor_Curve_D1(swigCPtr, U, gp.gp_Pnt2d.getCPtr(P), gp.gp_Vec2d.getCPtr(V));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void D2(double U, ref gp.gp_Pnt2d P, ref gp.gp_Vec2d V1, ref gp.gp_Vec2d V2) {
      // The point and both vectors are filled in place, as in D1.
      OCCwrapCSharpPINVOKE.Geom2dAdaptor_Curve_D2(swigCPtr, U, gp.gp_Pnt2d.getCPtr(P), gp.gp_Vec2d.getCPtr(V1), gp.gp_Vec2d.getCPtr(V2));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void D3(double U, ref gp.gp_Pnt2d P, ref gp.gp_Vec2d V1, ref gp.gp_Vec2d V2, ref gp.gp_Vec2d V3) {
      // The point and all three vectors are written in place, so none of the references change.
      OCCwrapCSharpPINVOKE.Geom2dAdaptor_Curve_D3(swigCPtr, U, gp.gp_Pnt2d.getCPtr(P), gp.gp_Vec2d.getCPtr(V1), gp.gp_Vec2d.getCPtr(V2), gp.gp_Vec2d.getCPtr(V3));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public override gp.gp_Vec2d DN(double U, int N) {
      // Unlike D1 to D3, DN returns its vector as a new owning wrapper instead of filling an
      // argument.
      gp.gp_Vec2d ret = new gp.gp_Vec2d(OCCwrapCSharpPINVOKE.Geom2dAdaptor_Curve_DN(swigCPtr, U, N), true);
      return ret;
    }

    public override double Resolution(double Ruv) {
      double ret = OCCwrapCSharpPINVOKE.Geom2dAdaptor_Curve_Resolution(swigCPtr, Ruv);
      return ret;
    }

    public override GeomAbs.GeomAbs_CurveType GetCurveType() {
      // The returned int is cast to GeomAbs_CurveType, so the enum's numeric values must match the
      // native ones.
      GeomAbs.GeomAbs_CurveType ret = (GeomAbs.GeomAbs_CurveType)OCCwrapCSharpPINVOKE.Geom2dAdaptor_Curve_GetCurveType(swigCPtr);
      return ret;
    }

    public override gp.gp_Lin2d Line() {
      // Line, Circle, Ellipse, Hyperbola, Parabola, Bezier and BSpline each build a new owning
      // wrapper from the native result, and GetCurveType reports which kind of curve is loaded.
      gp.gp_Lin2d ret = new gp.gp_Lin2d(OCCwrapCSharpPINVOKE.Geom2dAdaptor_Curve_Line(swigCPtr), true);
      return ret;
    }

    public override gp.gp_Circ2d Circle() {
      gp.gp_Circ2d ret = new gp.gp_Circ2d(OCCwrapCSharpPINVOKE.Geom2dAdaptor_Curve_Circle(swigCPtr), true);
      return ret;
    }

    public override gp.gp_Elips2d Ellipse() {
      gp.gp_Elips2d ret = new gp.gp_Elips2d(OCCwrapCSharpPINVOKE.Geom2dAdaptor_Curve_Ellipse(swigCPtr), true);
      return ret;
    }

    public override gp.gp_Hypr2d Hyperbola() {
      gp.gp_Hypr2d ret = new gp.gp_Hypr2d(OCCwrapCSharpPINVOKE.Geom2dAdaptor_Curve_Hyperbola(swigCPtr), true);
      return ret;
    }

    public override gp.gp_Parab2d Parabola() {
      gp.gp_Parab2d ret = new gp.gp_Parab2d(OCCwrapCSharpPINVOKE.Geom2dAdaptor_Curve_Parabola(swigCPtr), true);
      return ret;
    }

    public override int Degree() {
      int ret = OCCwrapCSharpPINVOKE.Geom2dAdaptor_Curve_Degree(swigCPtr);
      return ret;
    }

    public override bool IsRational() {
      bool ret = OCCwrapCSharpPINVOKE.Geom2dAdaptor_Curve_IsRational(swigCPtr);
      return ret;
    }

    public override int NbPoles() {
      int ret = OCCwrapCSharpPINVOKE.Geom2dAdaptor_Curve_NbPoles(swigCPtr);
      return ret;
    }

    public override int NbKnots() {
      int ret = OCCwrapCSharpPINVOKE.Geom2dAdaptor_Curve_NbKnots(swigCPtr);
      return ret;
    }

    public override int NbSamples() {
      int ret = OCCwrapCSharpPINVOKE.Geom2dAdaptor_Curve_NbSamples(swigCPtr);
      return ret;
    }

    public override Geom2d.Geom2d_BezierCurve Bezier() {
      Geom2d.Geom2d_BezierCurve ret = new Geom2d.Geom2d_BezierCurve(OCCwrapCSharpPINVOKE.Geom2dAdaptor_Curve_Bezier(swigCPtr), true);
      return ret;
    }

    public override Geom2d.Geom2d_BSplineCurve BSpline() {
      // As with Bezier, the result wraps its native pointer with ownership set to true and needs
      // its own disposal.
      Geom2d.Geom2d_BSplineCurve ret = new Geom2d.Geom2d_BSplineCurve(OCCwrapCSharpPINVOKE.Geom2dAdaptor_Curve_BSpline(swigCPtr), true);
      return ret;
    }

  }

}
