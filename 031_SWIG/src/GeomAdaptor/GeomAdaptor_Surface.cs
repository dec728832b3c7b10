/*
 * Exposes a native surface adaptor as an Adaptor3d_Surface, so a Geom_Surface can be queried
 * through the common adaptor interface, optionally within U and V bounds and with tolerances. Each
 * instance member passes this class's own swigCPtr to an OCCwrapCSharpPINVOKE entry point.
 * swigCPtr holds the unconverted native pointer, while the base class receives an upcast one. An
 * adaptor is built empty or from a surface, and Load rebinds it later with the same argument sets.
 * Results come back either as new owned wrappers or by being written into objects the caller
 * passes in.
 */
namespace GeomAdaptor {

using System;
using System.Runtime.InteropServices;
using SWIG;

public class GeomAdaptor_Surface : Adaptor3d.Adaptor3d_Surface {
  /// <summary>
  /// Hides the base handle. It keeps the pointer as given, before the upcast, and every native call
  /// in this class receives it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base is built from the pointer after GeomAdaptor_Surface_SWIGUpcast, while swigCPtr keeps
  /// the original. That way base-class calls and the calls here each get their own form of the
  /// pointer.
  /// </summary>
  internal GeomAdaptor_Surface(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Same as the two-argument form, with Parent forwarded unchanged to the base constructor.
  /// </summary>
  internal GeomAdaptor_Surface(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null adaptor maps to a zero handle rather than throwing.
  /// </summary>
  internal static HandleRef getCPtr(GeomAdaptor_Surface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same Dispose, so an owned adaptor that was never disposed is still
  /// deleted when it is collected.
  /// </summary>
  ~GeomAdaptor_Surface() {  Dispose();  }

  /// <summary>
  /// swigCMemOwn is inherited and cleared before the native delete, so it already reads false when
  /// base.Dispose runs. Zeroing swigCPtr makes a second call skip the delete. GC.SuppressFinalize
  /// keeps the finalizer from repeating an explicit Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_GeomAdaptor_Surface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Builds an adaptor with no surface loaded; Load can attach one later.
  /// </summary>
  public GeomAdaptor_Surface() : this(OCCwrapCSharpPINVOKE.new_GeomAdaptor_Surface__SWIG_0(), true) {
  }

  public GeomAdaptor_Surface(Geom.Geom_Surface S) : this(OCCwrapCSharpPINVOKE.new_GeomAdaptor_Surface__SWIG_1(Standard.Standard_Transient.getCPtr(S)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// UFirst, ULast, VFirst, VLast and the tolerances pass through unchanged. The two shorter
  /// overloads drop TolV, or both tolerances, and call a different native constructor.
  /// </summary>
  public GeomAdaptor_Surface(Geom.Geom_Surface S, double UFirst, double ULast, double VFirst, double VLast, double TolU, double TolV) : this(OCCwrapCSharpPINVOKE.new_GeomAdaptor_Surface__SWIG_2(Standard.Standard_Transient.getCPtr(S), UFirst, ULast, VFirst, VLast, TolU, TolV), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeomAdaptor_Surface(Geom.Geom_Surface S, double UFirst, double ULast, double VFirst, double VLast, double TolU) : this(OCCwrapCSharpPINVOKE.new_GeomAdaptor_Surface__SWIG_3(Standard.Standard_Transient.getCPtr(S), UFirst, ULast, VFirst, VLast, TolU), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeomAdaptor_Surface(Geom.Geom_Surface S, double UFirst, double ULast, double VFirst, double VLast) : this(OCCwrapCSharpPINVOKE.new_GeomAdaptor_Surface__SWIG_4(Standard.Standard_Transient.getCPtr(S), UFirst, ULast, VFirst, VLast), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each Load rebinds this existing adaptor using one of the four constructor argument shapes;
  /// swigCPtr itself is not changed.
  /// </summary>
  public void Load(Geom.Geom_Surface S) {
    OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_Load__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(S));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Load(Geom.Geom_Surface S, double UFirst, double ULast, double VFirst, double VLast, double TolU, double TolV) {
    OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_Load__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(S), UFirst, ULast, VFirst, VLast, TolU, TolV);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Load(Geom.Geom_Surface S, double UFirst, double ULast, double VFirst, double VLast, double TolU) {
    OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_Load__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(S), UFirst, ULast, VFirst, VLast, TolU);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Load(Geom.Geom_Surface S, double UFirst, double ULast, double VFirst, double VLast) {
    OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_Load__SWIG_3(swigCPtr, Standard.Standard_Transient.getCPtr(S), UFirst, ULast, VFirst, VLast);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the bound surface in a new owned Geom_Surface wrapper.
  /// </summary>
  public Geom.Geom_Surface Surface() {
    return new Geom.Geom_Surface(OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_Surface(swigCPtr), true);
  }

  /// <summary>
  /// The parameter-range, closure and period queries return native doubles and bools directly, with
  /// no pending-exception check.
  /// </summary>
  public override double FirstUParameter() {
    return OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_FirstUParameter(swigCPtr);
  }

  public override double LastUParameter() {
    return OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_LastUParameter(swigCPtr);
  }

  public override double FirstVParameter() {
    return OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_FirstVParameter(swigCPtr);
  }

  public override double LastVParameter() {
    return OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_LastVParameter(swigCPtr);
  }

  /// <summary>
  /// Continuity travels as an int: the native result is cast to GeomAbs_Shape here, and
  /// NbUIntervals and NbVIntervals cast the requested shape back to int.
  /// </summary>
  public override GeomAbs.GeomAbs_Shape UContinuity() {
    return (GeomAbs.GeomAbs_Shape)OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_UContinuity(swigCPtr);
  }

  public override GeomAbs.GeomAbs_Shape VContinuity() {
    return (GeomAbs.GeomAbs_Shape)OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_VContinuity(swigCPtr);
  }

  public override int NbUIntervals(GeomAbs.GeomAbs_Shape S) {
    return OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_NbUIntervals(swigCPtr, (int)S);
  }

  public override int NbVIntervals(GeomAbs.GeomAbs_Shape S) {
    return OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_NbVIntervals(swigCPtr, (int)S);
  }

  /// <summary>
  /// The intervals are written into the native array that T wraps, not returned. The caller reads
  /// them from T afterwards.
  /// </summary>
  public override void UIntervals(SWIGTYPE_p_TColStd_Array1OfReal T, GeomAbs.GeomAbs_Shape S) {
    OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_UIntervals(swigCPtr, SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(T), (int)S);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void VIntervals(SWIGTYPE_p_TColStd_Array1OfReal T, GeomAbs.GeomAbs_Shape S) {
    OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_VIntervals(swigCPtr, SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(T), (int)S);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// UTrim and VTrim return the trimmed result as a new owned Adaptor3d_HSurface, leaving this
  /// wrapper's handle untouched.
  /// </summary>
  public override Adaptor3d.Adaptor3d_HSurface UTrim(double First, double Last, double Tol) {
    return new Adaptor3d.Adaptor3d_HSurface(OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_UTrim(swigCPtr, First, Last, Tol), true);
  }

  public override Adaptor3d.Adaptor3d_HSurface VTrim(double First, double Last, double Tol) {
    return new Adaptor3d.Adaptor3d_HSurface(OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_VTrim(swigCPtr, First, Last, Tol), true);
  }

  public override bool IsUClosed() {
    return OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_IsUClosed(swigCPtr);
  }

  public override bool IsVClosed() {
    return OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_IsVClosed(swigCPtr);
  }

  public override bool IsUPeriodic() {
    return OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_IsUPeriodic(swigCPtr);
  }

  public override double UPeriod() {
    return OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_UPeriod(swigCPtr);
  }

  public override bool IsVPeriodic() {
    return OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_IsVPeriodic(swigCPtr);
  }

  public override double VPeriod() {
    return OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_VPeriod(swigCPtr);
  }

  /// <summary>
  /// Value returns a new owned point, whereas D0 writes the point into the object P already refers
  /// to.
  /// </summary>
  public override gp.gp_Pnt Value(double U, double V) {
    return new gp.gp_Pnt(OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_Value(swigCPtr, U, V), true);
  }

  /// <summary>
  /// The ref parameters are never reassigned here; only their native handles are passed. Results
  /// therefore reach the caller only through the objects those variables already refer to.
  /// </summary>
  public override void D0(double U, double V, ref gp.gp_Pnt P) {
    OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_D0(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// P, D1U and D1V are all filled in one native call.
  /// </summary>
  public override void D1(double U, double V, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V) {
    OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_D1(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D2(double U, double V, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V, ref gp.gp_Vec D2U, ref gp.gp_Vec D2V, ref gp.gp_Vec D2UV) {
    OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_D2(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V), gp.gp_Vec.getCPtr(D2U), gp.gp_Vec.getCPtr(D2V), gp.gp_Vec.getCPtr(D2UV));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Ten output objects follow U and V in the order listed. Swapping two arguments would swap which
  /// results they receive.
  /// </summary>
  public override void D3(double U, double V, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V, ref gp.gp_Vec D2U, ref gp.gp_Vec D2V, ref gp.gp_Vec D2UV, ref gp.gp_Vec D3U, ref gp.gp_Vec D3V, ref gp.gp_Vec D3UUV, ref gp.gp_Vec D3UVV) {
    OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_D3(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V), gp.gp_Vec.getCPtr(D2U), gp.gp_Vec.getCPtr(D2V), gp.gp_Vec.getCPtr(D2UV), gp.gp_Vec.getCPtr(D3U), gp.gp_Vec.getCPtr(D3V), gp.gp_Vec.getCPtr(D3UUV), gp.gp_Vec.getCPtr(D3UVV));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Nu and Nv pass through as ints, and the vector comes back as a new owned wrapper.
  /// </summary>
  public override gp.gp_Vec DN(double U, double V, int Nu, int Nv) {
    return new gp.gp_Vec(OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_DN(swigCPtr, U, V, Nu, Nv), true);
  }

  public override double UResolution(double R3d) {
    return OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_UResolution(swigCPtr, R3d);
  }

  public override double VResolution(double R3d) {
    return OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_VResolution(swigCPtr, R3d);
  }

  /// <summary>
  /// The native kind arrives as an int and is cast to GeomAbs_SurfaceType. Plane through Torus
  /// below each return a new owned wrapper of the matching gp type.
  /// </summary>
  public override GeomAbs.GeomAbs_SurfaceType GetSurfaceType() {
    return (GeomAbs.GeomAbs_SurfaceType)OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_GetSurfaceType(swigCPtr);
  }

  public override gp.gp_Pln Plane() {
    return new gp.gp_Pln(OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_Plane(swigCPtr), true);
  }

  public override gp.gp_Cylinder Cylinder() {
    return new gp.gp_Cylinder(OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_Cylinder(swigCPtr), true);
  }

  public override gp.gp_Cone Cone() {
    return new gp.gp_Cone(OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_Cone(swigCPtr), true);
  }

  public override gp.gp_Sphere Sphere() {
    return new gp.gp_Sphere(OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_Sphere(swigCPtr), true);
  }

  public override gp.gp_Torus Torus() {
    return new gp.gp_Torus(OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_Torus(swigCPtr), true);
  }

  /// <summary>
  /// Degree, pole and knot counts come straight back as ints from native code, with no exception
  /// check.
  /// </summary>
  public override int UDegree() {
    return OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_UDegree(swigCPtr);
  }

  public override int NbUPoles() {
    return OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_NbUPoles(swigCPtr);
  }

  public override int VDegree() {
    return OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_VDegree(swigCPtr);
  }

  public override int NbVPoles() {
    return OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_NbVPoles(swigCPtr);
  }

  public override int NbUKnots() {
    return OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_NbUKnots(swigCPtr);
  }

  public override int NbVKnots() {
    return OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_NbVKnots(swigCPtr);
  }

  public override bool IsURational() {
    return OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_IsURational(swigCPtr);
  }

  public override bool IsVRational() {
    return OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_IsVRational(swigCPtr);
  }

  /// <summary>
  /// Bezier and BSpline wrap their result with ownership in the concrete Geom surface class.
  /// </summary>
  public override Geom.Geom_BezierSurface Bezier() {
    return new Geom.Geom_BezierSurface(OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_Bezier(swigCPtr), true);
  }

  public override Geom.Geom_BSplineSurface BSpline() {
    return new Geom.Geom_BSplineSurface(OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_BSpline(swigCPtr), true);
  }

  /// <summary>
  /// AxeOfRevolution, Direction, BasisCurve and BasisSurface each return a new owned wrapper, while
  /// OffsetValue returns a raw double.
  /// </summary>
  public override gp.gp_Ax1 AxeOfRevolution() {
    return new gp.gp_Ax1(OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_AxeOfRevolution(swigCPtr), true);
  }

  public override gp.gp_Dir Direction() {
    return new gp.gp_Dir(OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_Direction(swigCPtr), true);
  }

  public override Adaptor3d.Adaptor3d_HCurve BasisCurve() {
    return new Adaptor3d.Adaptor3d_HCurve(OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_BasisCurve(swigCPtr), true);
  }

  public override Adaptor3d.Adaptor3d_HSurface BasisSurface() {
    return new Adaptor3d.Adaptor3d_HSurface(OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_BasisSurface(swigCPtr), true);
  }

  public override double OffsetValue() {
    return OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_OffsetValue(swigCPtr);
  }

}

}
