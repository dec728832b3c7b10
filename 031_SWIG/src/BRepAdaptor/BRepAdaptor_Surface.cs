/*
 * Wraps a native surface adaptor for a topological face behind the managed Adaptor3d_Surface API,
 * forwarding each query through a P/Invoke call on OCCwrapCSharpPINVOKE with the stored native
 * pointer. A wrapper is created either already bound to a face or empty and then bound with
 * Initialize, and later queries read whatever face the native object currently holds. Calls that
 * can raise a native error check SWIGPendingException right after the call and rethrow it as a
 * managed exception. Returned values come back either as owned copies (ownership flag true) or as
 * non-owning views tied to this instance (flag false, this passed as parent). Dispose deletes the
 * native object at most once, and only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;

namespace BRepAdaptor {

public class BRepAdaptor_Surface : Adaptor3d.Adaptor3d_Surface {
  /// <summary>
  /// Pointer to this class's own native object; the base class holds a separately upcast pointer.
  /// Set to a zero handle by Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Returns a zero handle for null so callers can pass a null wrapper into a native call without
  /// dereferencing it; new hides the base class's static of the same name.
  /// </summary>
  internal new static HandleRef getCPtr(BRepAdaptor_Surface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// SWIGUpcast turns the derived pointer into the base type's pointer, so the base stores a
  /// pointer valid for its own native calls while swigCPtr keeps the derived one. cMemoryOwn
  /// decides whether Dispose deletes the native object.
  /// </summary>
  internal BRepAdaptor_Surface(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Same as the constructor above but also forwards Parent to the base constructor.
  /// </summary>
  internal BRepAdaptor_Surface(IntPtr cPtr, bool cMemoryOwn, Object Parent) : base(OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The finalizer runs the same Dispose path, so an owning wrapper that was never disposed still
  /// frees its native object when collected.
  /// </summary>
  ~BRepAdaptor_Surface() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on this serializes Dispose calls made from different threads on the same wrapper.
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        // The flag is cleared before the delete so any later Dispose skips the delete and the
        // native object is freed at most once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_BRepAdaptor_Surface(swigCPtr);
        }
        // The handle is zeroed even for non-owning wrappers, so calls made after Dispose pass a
        // zero pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // After an explicit Dispose the finalizer has nothing left to do, so it is suppressed.
      global::System.GC.SuppressFinalize(this);
      // The base releases its own upcast handle; this runs even when swigCPtr was already zero.
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates an empty native adaptor owned by this wrapper; Initialize binds a face to it
  /// afterwards.
  /// </summary>
  public BRepAdaptor_Surface() : this(OCCwrapCSharpPINVOKE.new_BRepAdaptor_Surface__SWIG_0(), true) {
  }

  /// <summary>
  /// R is forwarded unchanged, in the same position as the Restriction flag of Initialize. A native
  /// error raised during construction is rethrown only after this(...) has finished.
  /// </summary>
  public BRepAdaptor_Surface(TopoDS.TopoDS_Face F, bool R) : this(OCCwrapCSharpPINVOKE.new_BRepAdaptor_Surface__SWIG_1(TopoDS.TopoDS_Face.getCPtr(F), R), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload with no flag; the native constructor chooses the behaviour for the missing argument.
  /// </summary>
  public BRepAdaptor_Surface(TopoDS.TopoDS_Face F) : this(OCCwrapCSharpPINVOKE.new_BRepAdaptor_Surface__SWIG_2(TopoDS.TopoDS_Face.getCPtr(F)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Rebinds the existing native adaptor to F; Restriction is passed through unchanged.
  /// </summary>
  public void Initialize(TopoDS.TopoDS_Face F, bool Restriction) {
    OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_Initialize__SWIG_0(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F), Restriction);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(TopoDS.TopoDS_Face F) {
    OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_Initialize__SWIG_1(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper is created with ownership false, so it never deletes the native object,
  /// which stays with this adaptor; this is passed as its parent.
  /// </summary>
  public GeomAdaptor.GeomAdaptor_Surface Surface() {
    return new GeomAdaptor.GeomAdaptor_Surface(OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_Surface(swigCPtr), false, this);
  }

  /// <summary>
  /// Same ownership as Surface; the two differ only in the native entry point called.
  /// </summary>
  public GeomAdaptor.GeomAdaptor_Surface ChangeSurface() {
    return new GeomAdaptor.GeomAdaptor_Surface(OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_ChangeSurface(swigCPtr), false, this);
  }

  /// <summary>
  /// Ownership true: the returned wrapper owns and deletes its native object.
  /// </summary>
  public gp.gp_Trsf Trsf() {
    return new gp.gp_Trsf(OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_Trsf(swigCPtr), true);
  }

  /// <summary>
  /// Returned with ownership true, like Trsf.
  /// </summary>
  public TopoDS.TopoDS_Face Face() {
    return new TopoDS.TopoDS_Face(OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_Face(swigCPtr), true);
  }

  public double Tolerance() {
    return OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_Tolerance(swigCPtr);
  }

  public override double FirstUParameter() {
    return OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_FirstUParameter(swigCPtr);
  }

  public override double LastUParameter() {
    return OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_LastUParameter(swigCPtr);
  }

  public override double FirstVParameter() {
    return OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_FirstVParameter(swigCPtr);
  }

  public override double LastVParameter() {
    return OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_LastVParameter(swigCPtr);
  }

  /// <summary>
  /// The native int is cast to the enum; a C# cast does not check that the value is a defined
  /// member.
  /// </summary>
  public override GeomAbs.GeomAbs_Shape UContinuity() {
    return (GeomAbs.GeomAbs_Shape)OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_UContinuity(swigCPtr);
  }

  public override GeomAbs.GeomAbs_Shape VContinuity() {
    return (GeomAbs.GeomAbs_Shape)OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_VContinuity(swigCPtr);
  }

  /// <summary>
  /// S is passed to native code as its underlying int value.
  /// </summary>
  public override int NbUIntervals(GeomAbs.GeomAbs_Shape S) {
    return OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_NbUIntervals(swigCPtr, (int)S);
  }

  public override int NbVIntervals(GeomAbs.GeomAbs_Shape S) {
    return OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_NbVIntervals(swigCPtr, (int)S);
  }

  /// <summary>
  /// T is passed by pointer and the native call writes into it; nothing here checks its length
  /// against NbUIntervals(S).
  /// </summary>
  public override void UIntervals(SWIGTYPE_p_TColStd_Array1OfReal T, GeomAbs.GeomAbs_Shape S) {
    OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_UIntervals(swigCPtr, SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(T), (int)S);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void VIntervals(SWIGTYPE_p_TColStd_Array1OfReal T, GeomAbs.GeomAbs_Shape S) {
    OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_VIntervals(swigCPtr, SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(T), (int)S);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning wrapper around the trimmed surface; this adaptor is passed by pointer and
  /// left as it is.
  /// </summary>
  public override Adaptor3d.Adaptor3d_HSurface UTrim(double First, double Last, double Tol) {
    return new Adaptor3d.Adaptor3d_HSurface(OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_UTrim(swigCPtr, First, Last, Tol), true);
  }

  public override Adaptor3d.Adaptor3d_HSurface VTrim(double First, double Last, double Tol) {
    return new Adaptor3d.Adaptor3d_HSurface(OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_VTrim(swigCPtr, First, Last, Tol), true);
  }

  public override bool IsUClosed() {
    return OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_IsUClosed(swigCPtr);
  }

  public override bool IsVClosed() {
    return OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_IsVClosed(swigCPtr);
  }

  public override bool IsUPeriodic() {
    return OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_IsUPeriodic(swigCPtr);
  }

  public override double UPeriod() {
    return OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_UPeriod(swigCPtr);
  }

  public override bool IsVPeriodic() {
    return OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_IsVPeriodic(swigCPtr);
  }

  public override double VPeriod() {
    return OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_VPeriod(swigCPtr);
  }

  /// <summary>
  /// Returns a fresh owned point, unlike D0, which writes into a point the caller supplies.
  /// </summary>
  public override gp.gp_Pnt Value(double U, double V) {
    return new gp.gp_Pnt(OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_Value(swigCPtr, U, V), true);
  }

  /// <summary>
  /// P is never reassigned here despite ref; the native call writes into the existing object whose
  /// pointer getCPtr(P) yields.
  /// </summary>
  public override void D0(double U, double V, ref gp.gp_Pnt P) {
    OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_D0(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// All three outputs are written in place through their native pointers; none of the references
  /// is replaced.
  /// </summary>
  public override void D1(double U, double V, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V) {
    OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_D1(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D2(double U, double V, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V, ref gp.gp_Vec D2U, ref gp.gp_Vec D2V, ref gp.gp_Vec D2UV) {
    OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_D2(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V), gp.gp_Vec.getCPtr(D2U), gp.gp_Vec.getCPtr(D2V), gp.gp_Vec.getCPtr(D2UV));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Ten output objects are passed; each receives its result through its native pointer in the
  /// order listed.
  /// </summary>
  public override void D3(double U, double V, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V, ref gp.gp_Vec D2U, ref gp.gp_Vec D2V, ref gp.gp_Vec D2UV, ref gp.gp_Vec D3U, ref gp.gp_Vec D3V, ref gp.gp_Vec D3UUV, ref gp.gp_Vec D3UVV) {
    OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_D3(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V), gp.gp_Vec.getCPtr(D2U), gp.gp_Vec.getCPtr(D2V), gp.gp_Vec.getCPtr(D2UV), gp.gp_Vec.getCPtr(D3U), gp.gp_Vec.getCPtr(D3V), gp.gp_Vec.getCPtr(D3UUV), gp.gp_Vec.getCPtr(D3UVV));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Nu and Nv are passed unchanged as the derivative orders in U and V; a new owned vector is
  /// returned.
  /// </summary>
  public override gp.gp_Vec DN(double U, double V, int Nu, int Nv) {
    return new gp.gp_Vec(OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_DN(swigCPtr, U, V, Nu, Nv), true);
  }

  /// <summary>
  /// R3d is passed unchanged to the native call, which computes the U-parameter resolution that
  /// corresponds to it.
  /// </summary>
  public override double UResolution(double R3d) {
    return OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_UResolution(swigCPtr, R3d);
  }

  public override double VResolution(double R3d) {
    return OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_VResolution(swigCPtr, R3d);
  }

  /// <summary>
  /// The native int is cast to GeomAbs_SurfaceType without range checking, as in UContinuity.
  /// </summary>
  public override GeomAbs.GeomAbs_SurfaceType GetSurfaceType() {
    return (GeomAbs.GeomAbs_SurfaceType)OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_GetSurfaceType(swigCPtr);
  }

  public override gp.gp_Pln Plane() {
    return new gp.gp_Pln(OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_Plane(swigCPtr), true);
  }

  public override gp.gp_Cylinder Cylinder() {
    return new gp.gp_Cylinder(OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_Cylinder(swigCPtr), true);
  }

  public override gp.gp_Cone Cone() {
    return new gp.gp_Cone(OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_Cone(swigCPtr), true);
  }

  public override gp.gp_Sphere Sphere() {
    return new gp.gp_Sphere(OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_Sphere(swigCPtr), true);
  }

  public override gp.gp_Torus Torus() {
    return new gp.gp_Torus(OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_Torus(swigCPtr), true);
  }

  public override int UDegree() {
    return OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_UDegree(swigCPtr);
  }

  public override int NbUPoles() {
    return OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_NbUPoles(swigCPtr);
  }

  public override int VDegree() {
    return OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_VDegree(swigCPtr);
  }

  public override int NbVPoles() {
    return OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_NbVPoles(swigCPtr);
  }

  public override int NbUKnots() {
    return OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_NbUKnots(swigCPtr);
  }

  public override int NbVKnots() {
    return OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_NbVKnots(swigCPtr);
  }

  public override bool IsURational() {
    return OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_IsURational(swigCPtr);
  }

  public override bool IsVRational() {
    return OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_IsVRational(swigCPtr);
  }

  /// <summary>
  /// Returned with ownership true, so the wrapper deletes its native object when disposed.
  /// </summary>
  public override Geom.Geom_BezierSurface Bezier() {
    return new Geom.Geom_BezierSurface(OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_Bezier(swigCPtr), true);
  }

  public override Geom.Geom_BSplineSurface BSpline() {
    return new Geom.Geom_BSplineSurface(OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_BSpline(swigCPtr), true);
  }

  public override gp.gp_Ax1 AxeOfRevolution() {
    return new gp.gp_Ax1(OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_AxeOfRevolution(swigCPtr), true);
  }

  public override gp.gp_Dir Direction() {
    return new gp.gp_Dir(OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_Direction(swigCPtr), true);
  }

  /// <summary>
  /// Wrapped with ownership true, unlike Surface, which returns a non-owning view.
  /// </summary>
  public override Adaptor3d.Adaptor3d_HCurve BasisCurve() {
    return new Adaptor3d.Adaptor3d_HCurve(OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_BasisCurve(swigCPtr), true);
  }

  public override Adaptor3d.Adaptor3d_HSurface BasisSurface() {
    return new Adaptor3d.Adaptor3d_HSurface(OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_BasisSurface(swigCPtr), true);
  }

  /// <summary>
  /// Returns the native double directly, with no pending-exception check.
  /// </summary>
  public override double OffsetValue() {
    return OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_OffsetValue(swigCPtr);
  }
}

}
