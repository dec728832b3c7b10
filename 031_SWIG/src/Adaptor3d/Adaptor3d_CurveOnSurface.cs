/*
 * Wraps a native curve-on-surface object, built from a 2D curve handle and a surface handle, so it
 * can be used from C#. Each call forwards the native pointer kept in swigCPtr through the SWIG
 * P/Invoke layer. Constructors and the Load overloads pass the curve and surface handles as native
 * pointers, then rethrow any exception the native side left pending. Results that come back as
 * native objects are wrapped in new C# objects created as owners of that memory. Dispose and the
 * finalizer share one path, which frees the native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace Adaptor3d {
public class Adaptor3d_CurveOnSurface : Adaptor3d_Curve {
  /// <summary>
  /// Native pointer typed as this derived class. The base class keeps its own upcast copy. This one
  /// is zeroed in Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer after the upcast call, while this class stores the raw derived
  /// pointer, so each level calls native code with the pointer type it expects. cMemoryOwn decides
  /// whether Dispose deletes the native object.
  /// </summary>
  internal Adaptor3d_CurveOnSurface(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_CurveOnSurface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Same as the two-argument form, with Parent handed on to the base constructor.
  /// Adaptor3d_HCurveOnSurface.ChangeCurve uses it with cMemoryOwn false and the handle as Parent.
  /// </summary>
  internal Adaptor3d_CurveOnSurface(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_CurveOnSurface_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls. A null argument yields a handle around
  /// IntPtr.Zero rather than throwing, so the null reaches the native side.
  /// </summary>
  internal static HandleRef getCPtr(Adaptor3d_CurveOnSurface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~Adaptor3d_CurveOnSurface() {
    Dispose();
  }

  /// <summary>
  /// Locks on the instance so that two concurrent calls cannot both delete the native object.
  /// Example: on an owning wrapper, the first call deletes the object and zeroes the handle. A
  /// second call finds the zero handle and goes straight to the base Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the delete means no later path on this wrapper treats the
          // object as owned.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Adaptor3d_CurveOnSurface(swigCPtr);
        }
        // Zeroing the handle marks the wrapper as disposed even when it did not own the memory.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The native object is built without a curve or surface, which Load can supply later. This
  /// wrapper owns it.
  /// </summary>
  public Adaptor3d_CurveOnSurface() : this(SWIG.OCCwrapCSharpPINVOKE.new_Adaptor3d_CurveOnSurface__SWIG_0(), true) {
  }

  /// <summary>
  /// Native constructors can record an exception instead of returning an error. The pending flag is
  /// therefore checked right after construction, and the stored exception is rethrown in C#.
  /// </summary>
  public Adaptor3d_CurveOnSurface(Adaptor3d_HSurface S) : this(SWIG.OCCwrapCSharpPINVOKE.new_Adaptor3d_CurveOnSurface__SWIG_1(Standard.Standard_Transient.getCPtr(S)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Adaptor3d_CurveOnSurface(Adaptor2d.Adaptor2d_HCurve2d C, Adaptor3d_HSurface S) : this(SWIG.OCCwrapCSharpPINVOKE.new_Adaptor3d_CurveOnSurface__SWIG_2(Standard.Standard_Transient.getCPtr(C), Standard.Standard_Transient.getCPtr(S)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three Load overloads set the surface, the 2D curve, or both on the existing native object.
  /// Each checks for a pending native exception after the call.
  /// </summary>
  public void Load(Adaptor3d_HSurface S) {
    SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_CurveOnSurface_Load__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Load(Adaptor2d.Adaptor2d_HCurve2d C) {
    SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_CurveOnSurface_Load__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(C));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Load(Adaptor2d.Adaptor2d_HCurve2d C, Adaptor3d_HSurface S) {
    SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_CurveOnSurface_Load__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(C), Standard.Standard_Transient.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper is created as owner (true), so its own Dispose, not this wrapper's, is
  /// responsible for that native result.
  /// </summary>
  public Adaptor2d.Adaptor2d_HCurve2d GetCurve() {
    return new Adaptor2d.Adaptor2d_HCurve2d(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_CurveOnSurface_GetCurve(swigCPtr), true);
  }

  public Adaptor3d_HSurface GetSurface() {
    return new Adaptor3d_HSurface(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_CurveOnSurface_GetSurface(swigCPtr), true);
  }

  /// <summary>
  /// Wrapped as an owning object just like GetCurve; the C# side makes no difference between the
  /// two.
  /// </summary>
  public Adaptor2d.Adaptor2d_HCurve2d ChangeCurve() {
    return new Adaptor2d.Adaptor2d_HCurve2d(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_CurveOnSurface_ChangeCurve(swigCPtr), true);
  }

  public Adaptor3d_HSurface ChangeSurface() {
    return new Adaptor3d_HSurface(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_CurveOnSurface_ChangeSurface(swigCPtr), true);
  }

  public override double FirstParameter() {
    return SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_CurveOnSurface_FirstParameter(swigCPtr);
  }

  public override double LastParameter() {
    return SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_CurveOnSurface_LastParameter(swigCPtr);
  }

  /// <summary>
  /// The native int is cast straight to GeomAbs_Shape with no range check on this side.
  /// </summary>
  public override GeomAbs.GeomAbs_Shape Continuity() {
    return (GeomAbs.GeomAbs_Shape)SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_CurveOnSurface_Continuity(swigCPtr);
  }

  /// <summary>
  /// S is sent as its int value, the same cast Intervals uses.
  /// </summary>
  public override int NbIntervals(GeomAbs.GeomAbs_Shape S) {
    return SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_CurveOnSurface_NbIntervals(swigCPtr, (int)S);
  }

  /// <summary>
  /// T is passed by its native pointer and filled natively. S selects the continuity level as in
  /// NbIntervals, and a pending native exception is rethrown.
  /// </summary>
  public override void Intervals(SWIG.SWIGTYPE_p_TColStd_Array1OfReal T, GeomAbs.GeomAbs_Shape S) {
    SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_CurveOnSurface_Intervals(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(T), (int)S);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new handle wrapper owned by the caller. First, Last and Tol go through unchanged.
  /// </summary>
  public override Adaptor3d_HCurve Trim(double First, double Last, double Tol) {
    return new Adaptor3d_HCurve(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_CurveOnSurface_Trim(swigCPtr, First, Last, Tol), true);
  }

  public override bool IsClosed() {
    return SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_CurveOnSurface_IsClosed(swigCPtr);
  }

  public override bool IsPeriodic() {
    return SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_CurveOnSurface_IsPeriodic(swigCPtr);
  }

  public override double Period() {
    return SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_CurveOnSurface_Period(swigCPtr);
  }

  /// <summary>
  /// Value returns a new owned point, whereas D0 writes into a point the caller already holds.
  /// </summary>
  public override gp.gp_Pnt Value(double U) {
    return new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_CurveOnSurface_Value(swigCPtr, U), true);
  }

  /// <summary>
  /// The ref parameters are not reassigned here; results go into the native objects behind P, and
  /// behind the vectors in D1 to D3. The caller therefore supplies the instances that receive the
  /// values.
  /// </summary>
  public override void D0(double U, ref gp.gp_Pnt P) {
    SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_CurveOnSurface_D0(swigCPtr, U, gp.gp_Pnt.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D1(double U, ref gp.gp_Pnt P, ref gp.gp_Vec V) {
    SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_CurveOnSurface_D1(swigCPtr, U, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D2(double U, ref gp.gp_Pnt P, ref gp.gp_Vec V1, ref gp.gp_Vec V2) {
    SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_CurveOnSurface_D2(swigCPtr, U, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1), gp.gp_Vec.getCPtr(V2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D3(double U, ref gp.gp_Pnt P, ref gp.gp_Vec V1, ref gp.gp_Vec V2, ref gp.gp_Vec V3) {
    SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_CurveOnSurface_D3(swigCPtr, U, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1), gp.gp_Vec.getCPtr(V2), gp.gp_Vec.getCPtr(V3));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// DN returns a new owned vector for order N. N is passed as is, with no check on this side.
  /// </summary>
  public override gp.gp_Vec DN(double U, int N) {
    return new gp.gp_Vec(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_CurveOnSurface_DN(swigCPtr, U, N), true);
  }

  public override double Resolution(double R3d) {
    return SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_CurveOnSurface_Resolution(swigCPtr, R3d);
  }

  /// <summary>
  /// The native int is cast to GeomAbs_CurveType without a range check in C#.
  /// </summary>
  public override GeomAbs.GeomAbs_CurveType GetCurveType() {
    return (GeomAbs.GeomAbs_CurveType)SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_CurveOnSurface_GetCurveType(swigCPtr);
  }

  public override gp.gp_Lin Line() {
    return new gp.gp_Lin(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_CurveOnSurface_Line(swigCPtr), true);
  }

  public override gp.gp_Circ Circle() {
    return new gp.gp_Circ(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_CurveOnSurface_Circle(swigCPtr), true);
  }

  public override gp.gp_Elips Ellipse() {
    return new gp.gp_Elips(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_CurveOnSurface_Ellipse(swigCPtr), true);
  }

  public override gp.gp_Hypr Hyperbola() {
    return new gp.gp_Hypr(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_CurveOnSurface_Hyperbola(swigCPtr), true);
  }

  public override gp.gp_Parab Parabola() {
    return new gp.gp_Parab(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_CurveOnSurface_Parabola(swigCPtr), true);
  }

  public override int Degree() {
    return SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_CurveOnSurface_Degree(swigCPtr);
  }

  public override bool IsRational() {
    return SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_CurveOnSurface_IsRational(swigCPtr);
  }

  public override int NbPoles() {
    return SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_CurveOnSurface_NbPoles(swigCPtr);
  }

  public override int NbKnots() {
    return SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_CurveOnSurface_NbKnots(swigCPtr);
  }

  /// <summary>
  /// Bezier and BSpline wrap the native result as owners. This side makes no check of the curve
  /// type before the call.
  /// </summary>
  public override Geom.Geom_BezierCurve Bezier() {
    return new Geom.Geom_BezierCurve(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_CurveOnSurface_Bezier(swigCPtr), true);
  }

  public override Geom.Geom_BSplineCurve BSpline() {
    return new Geom.Geom_BSplineCurve(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_CurveOnSurface_BSpline(swigCPtr), true);
  }

}
}
