/*
 * Wraps a native Bezier curve whose shape comes from an ordered list of poles, with optional
 * weights for the rational form. Editing methods insert, remove, move or reweight poles, raise the
 * degree, reverse or cut the curve, and all of them change the native object in place. D0 to D3
 * write into objects the caller supplies, while DN, StartPoint, EndPoint and Pole return new owned
 * wrappers. Poles() and Weights() without arguments return non-owning views, unlike the overloads
 * that fill an array the caller passes in.
 */
namespace Geom {

using System;
using System.Runtime.InteropServices;

public class Geom_BezierCurve : Geom_BoundedCurve {
  internal Geom_BezierCurve(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Same once-only delete as the placement wrappers: the flag is cleared before the native delete.
  /// The zeroed handle then keeps Geom_BoundedCurve's Dispose from deleting a second time.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Geom_BezierCurve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Geom_BezierCurve(TColgp.TColgp_Array1OfPnt CurvePoles) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_BezierCurve__SWIG_0(TColgp.TColgp_Array1OfPnt.getCPtr(CurvePoles)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both arrays are read through their native pointers. Any native rejection of the pair is
  /// rethrown by the pending check below.
  /// </summary>
  public Geom_BezierCurve(TColgp.TColgp_Array1OfPnt CurvePoles, SWIG.SWIGTYPE_p_TColStd_Array1OfReal PoleWeights) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_BezierCurve__SWIG_1(TColgp.TColgp_Array1OfPnt.getCPtr(CurvePoles), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(PoleWeights)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Raises the degree in place to the given value, and the pole count grows with it, so NbPoles
  /// changes too. MaxDegree reports the highest degree the native curve accepts.
  /// </summary>
  public void Increase(int Degree) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_Increase(swigCPtr, Degree);
  }

  /// <summary>
  /// The overload without Weight passes only the point. The overload with Weight passes it
  /// alongside, which is how a new pole gets its own weight.
  /// </summary>
  public void InsertPoleAfter(int Index, gp.gp_Pnt P) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_InsertPoleAfter__SWIG_0(swigCPtr, Index, gp.gp_Pnt.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertPoleAfter(int Index, gp.gp_Pnt P, double Weight) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_InsertPoleAfter__SWIG_1(swigCPtr, Index, gp.gp_Pnt.getCPtr(P), Weight);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertPoleBefore(int Index, gp.gp_Pnt P) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_InsertPoleBefore__SWIG_0(swigCPtr, Index, gp.gp_Pnt.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertPoleBefore(int Index, gp.gp_Pnt P, double Weight) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_InsertPoleBefore__SWIG_1(swigCPtr, Index, gp.gp_Pnt.getCPtr(P), Weight);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemovePole(int Index) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_RemovePole(swigCPtr, Index);
  }

  public override void Reverse() {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_Reverse(swigCPtr);
  }

  /// <summary>
  /// A Bezier curve is parametrized over [0, 1], so the mirrored value is 1 - U. For example, a U
  /// of 0.25 maps to 0.75 after Reverse.
  /// </summary>
  public override double ReversedParameter(double U) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_ReversedParameter(swigCPtr, U);
    return ret;
  }

  /// <summary>
  /// Keeps only the part between U1 and U2, and the native curve is then parametrized over [0, 1]
  /// again. Parameter values computed earlier no longer point to the same places.
  /// </summary>
  public void Segment(double U1, double U2) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_Segment(swigCPtr, U1, U2);
  }

  public void SetPole(int Index, gp.gp_Pnt P) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_SetPole__SWIG_0(swigCPtr, Index, gp.gp_Pnt.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPole(int Index, gp.gp_Pnt P, double Weight) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_SetPole__SWIG_1(swigCPtr, Index, gp.gp_Pnt.getCPtr(P), Weight);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetWeight(int Index, double Weight) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_SetWeight(swigCPtr, Index, Weight);
  }

  public override bool IsClosed() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_IsClosed(swigCPtr);
    return ret;
  }

  public override bool IsCN(int N) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_IsCN(swigCPtr, N);
    return ret;
  }

  public override bool IsPeriodic() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_IsPeriodic(swigCPtr);
    return ret;
  }

  public bool IsRational() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_IsRational(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native integer is cast directly to GeomAbs_Shape, so the enum's values must follow the
  /// native ordering.
  /// </summary>
  public override GeomAbs.GeomAbs_Shape Continuity() {
    GeomAbs.GeomAbs_Shape ret = (GeomAbs.GeomAbs_Shape)SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_Continuity(swigCPtr);
    return ret;
  }

  public int Degree() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_Degree(swigCPtr);
    return ret;
  }

  /// <summary>
  /// P is not reassigned. The native call writes the point into the object behind P's pointer, so P
  /// must already refer to a constructed gp_Pnt. D1 to D3 fill their vectors the same way.
  /// </summary>
  public override void D0(double U, ref gp.gp_Pnt P) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_D0(swigCPtr, U, gp.gp_Pnt.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D1(double U, ref gp.gp_Pnt P, ref gp.gp_Vec V1) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_D1(swigCPtr, U, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D2(double U, ref gp.gp_Pnt P, ref gp.gp_Vec V1, ref gp.gp_Vec V2) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_D2(swigCPtr, U, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1), gp.gp_Vec.getCPtr(V2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D3(double U, ref gp.gp_Pnt P, ref gp.gp_Vec V1, ref gp.gp_Vec V2, ref gp.gp_Vec V3) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_D3(swigCPtr, U, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1), gp.gp_Vec.getCPtr(V2), gp.gp_Vec.getCPtr(V3));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike D0 to D3, DN returns a new wrapper that owns its native vector.
  /// </summary>
  public override gp.gp_Vec DN(double U, int N) {
    return new gp.gp_Vec(SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_DN(swigCPtr, U, N), true);
  }

  public override gp.gp_Pnt StartPoint() {
    return new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_StartPoint(swigCPtr), true);
  }

  public override gp.gp_Pnt EndPoint() {
    return new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_EndPoint(swigCPtr), true);
  }

  public override double FirstParameter() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_FirstParameter(swigCPtr);
    return ret;
  }

  public override double LastParameter() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_LastParameter(swigCPtr);
    return ret;
  }

  public int NbPoles() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_NbPoles(swigCPtr);
    return ret;
  }

  public gp.gp_Pnt Pole(int Index) {
    return new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_Pole(swigCPtr, Index), true);
  }

  public void Poles(TColgp.TColgp_Array1OfPnt P) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_Poles__SWIG_0(swigCPtr, TColgp.TColgp_Array1OfPnt.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Built with ownership false, so disposing the returned array does not free the storage it
  /// points at. Its lifetime and contents stay tied to the curve that owns them.
  /// </summary>
  public TColgp.TColgp_Array1OfPnt Poles() {
    return new TColgp.TColgp_Array1OfPnt(SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_Poles__SWIG_1(swigCPtr), false);
  }

  public double Weight(int Index) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_Weight(swigCPtr, Index);
    return ret;
  }

  public void Weights(SWIG.SWIGTYPE_p_TColStd_Array1OfReal W) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_Weights__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(W));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero native pointer comes back as null, because a non-rational curve keeps no weight array.
  /// Otherwise the non-owning view follows the same lifetime rule as Poles().
  /// </summary>
  public SWIG.SWIGTYPE_p_TColStd_Array1OfReal Weights() {
    IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_Weights__SWIG_1(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SWIG.SWIGTYPE_p_TColStd_Array1OfReal(cPtr, false);
  }

  public override void Transform(gp.gp_Trsf T) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_Transform(swigCPtr, gp.gp_Trsf.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static int MaxDegree() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_MaxDegree();
    return ret;
  }

  /// <summary>
  /// UTolerance is passed by reference straight to native code, which writes into it the parametric
  /// tolerance that matches Tolerance3D. The pending check runs before the caller reads the value.
  /// </summary>
  public void Resolution(double Tolerance3D, ref double UTolerance) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_Resolution(swigCPtr, Tolerance3D, ref UTolerance);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The duplicate comes back typed as Geom_Geometry. A caller needing Bezier members converts it
  /// with DownCast.
  /// </summary>
  public override Geom_Geometry Copy() {
    return new Geom_Geometry(SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_Copy(swigCPtr), true);
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_get_type_name();
  }

  /// <summary>
  /// Converts T through its Standard_Transient pointer and wraps whatever the native cast yields as
  /// an owned Bezier curve.
  /// </summary>
  public static Geom_BezierCurve DownCast(Standard.Standard_Transient T) {
    Geom_BezierCurve ret = new Geom_BezierCurve(SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
