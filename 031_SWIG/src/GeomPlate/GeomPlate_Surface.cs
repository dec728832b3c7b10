/*
 * Wraps a native surface built from an initial surface and a Plate_Plate object, and exposes it
 * through the Geom_Surface interface. Every override forwards to a matching native entry point
 * with swigCPtr, the handle it shares with its base class. Results come back in one of three ways:
 * plain values, new wrappers marked as owners, or values written into ref doubles and into the
 * native objects behind gp arguments. Calls that take a wrapper or ref argument check for a
 * pending native exception afterwards; the others return directly.
 */
namespace GeomPlate {
using System;
using System.Runtime.InteropServices;

public class GeomPlate_Surface : Geom.Geom_Surface {
  /// <summary>
  /// Only passes the pointer and ownership flag to Geom_Surface, which stores them in the shared
  /// fields used below.
  /// </summary>
  internal GeomPlate_Surface(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Deletes through the GeomPlate_Surface native entry point first and zeroes the handle. When
  /// base.Dispose runs, it sees a zero handle and does not delete the same object again.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_GeomPlate_Surface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Both arguments travel as native pointers; the exception check in the body runs after the base
  /// already holds the returned pointer with ownership.
  /// </summary>
  public GeomPlate_Surface(Geom.Geom_Surface Surfinit, Plate.Plate_Plate Surfinter) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_Surface(Standard.Standard_Transient.getCPtr(Surfinit), Plate.Plate_Plate.getCPtr(Surfinter)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void UReverse() {
    SWIG.OCCwrapCSharpPINVOKE.GeomPlate_Surface_UReverse(swigCPtr);
  }

  /// <summary>
  /// Maps U through the native reversal; only values are passed, so no exception check follows.
  /// </summary>
  public override double UReversedParameter(double U) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.GeomPlate_Surface_UReversedParameter(swigCPtr, U);
    return ret;
  }

  public override void VReverse() {
    SWIG.OCCwrapCSharpPINVOKE.GeomPlate_Surface_VReverse(swigCPtr);
  }

  public override double VReversedParameter(double V) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.GeomPlate_Surface_VReversedParameter(swigCPtr, V);
    return ret;
  }

  /// <summary>
  /// U and V are marshalled by reference, so the native call updates the caller's variables in
  /// place; T is passed as its native pointer.
  /// </summary>
  public override void TransformParameters(ref double U, ref double V, gp.gp_Trsf T) {
    SWIG.OCCwrapCSharpPINVOKE.GeomPlate_Surface_TransformParameters(swigCPtr, ref U, ref V, gp.gp_Trsf.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override gp.gp_GTrsf2d ParametricTransformation(gp.gp_Trsf T) {
    // The returned transform is wrapped as an owner before the check for a pending native
    // exception.
    gp.gp_GTrsf2d ret = new gp.gp_GTrsf2d(SWIG.OCCwrapCSharpPINVOKE.GeomPlate_Surface_ParametricTransformation(swigCPtr, gp.gp_Trsf.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// All four bounds come back through the ref doubles, filled by the native call.
  /// </summary>
  public override void Bounds(ref double U1, ref double U2, ref double V1, ref double V2) {
    SWIG.OCCwrapCSharpPINVOKE.GeomPlate_Surface_Bounds(swigCPtr, ref U1, ref U2, ref V1, ref V2);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool IsUClosed() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.GeomPlate_Surface_IsUClosed(swigCPtr);
    return ret;
  }

  public override bool IsVClosed() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.GeomPlate_Surface_IsVClosed(swigCPtr);
    return ret;
  }

  public override bool IsUPeriodic() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.GeomPlate_Surface_IsUPeriodic(swigCPtr);
    return ret;
  }

  public override double UPeriod() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.GeomPlate_Surface_UPeriod(swigCPtr);
    return ret;
  }

  public override bool IsVPeriodic() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.GeomPlate_Surface_IsVPeriodic(swigCPtr);
    return ret;
  }

  public override double VPeriod() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.GeomPlate_Surface_VPeriod(swigCPtr);
    return ret;
  }

  public override Geom.Geom_Curve UIso(double U) {
    // The iso curve is wrapped as a plain Geom_Curve that owns its pointer, whatever its native
    // type.
    Geom.Geom_Curve ret = new Geom.Geom_Curve(SWIG.OCCwrapCSharpPINVOKE.GeomPlate_Surface_UIso(swigCPtr, U), true);
    return ret;
  }

  public override Geom.Geom_Curve VIso(double V) {
    Geom.Geom_Curve ret = new Geom.Geom_Curve(SWIG.OCCwrapCSharpPINVOKE.GeomPlate_Surface_VIso(swigCPtr, V), true);
    return ret;
  }

  public override GeomAbs.GeomAbs_Shape Continuity() {
    // The native integer is cast to GeomAbs_Shape, so the enum's values have to match the native
    // numbering.
    GeomAbs.GeomAbs_Shape ret = (GeomAbs.GeomAbs_Shape)SWIG.OCCwrapCSharpPINVOKE.GeomPlate_Surface_Continuity(swigCPtr);
    return ret;
  }

  public override bool IsCNu(int N) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.GeomPlate_Surface_IsCNu(swigCPtr, N);
    return ret;
  }

  public override bool IsCNv(int N) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.GeomPlate_Surface_IsCNv(swigCPtr, N);
    return ret;
  }

  /// <summary>
  /// The point at (U, V) is written into the native gp_Pnt behind P; the ref variable is not
  /// reassigned.
  /// </summary>
  public override void D0(double U, double V, ref gp.gp_Pnt P) {
    SWIG.OCCwrapCSharpPINVOKE.GeomPlate_Surface_D0(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// D1 to D3 follow the D0 pattern: each output object is passed in and receives its value in
  /// place, then any pending native exception is rethrown.
  /// </summary>
  public override void D1(double U, double V, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V) {
    SWIG.OCCwrapCSharpPINVOKE.GeomPlate_Surface_D1(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D2(double U, double V, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V, ref gp.gp_Vec D2U, ref gp.gp_Vec D2V, ref gp.gp_Vec D2UV) {
    SWIG.OCCwrapCSharpPINVOKE.GeomPlate_Surface_D2(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V), gp.gp_Vec.getCPtr(D2U), gp.gp_Vec.getCPtr(D2V), gp.gp_Vec.getCPtr(D2UV));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The nine vector outputs share one type, so swapping two of them in this argument list would
  /// compile but fill the wrong derivatives.
  /// </summary>
  public override void D3(double U, double V, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V, ref gp.gp_Vec D2U, ref gp.gp_Vec D2V, ref gp.gp_Vec D2UV, ref gp.gp_Vec D3U, ref gp.gp_Vec D3V, ref gp.gp_Vec D3UUV, ref gp.gp_Vec D3UVV) {
    SWIG.OCCwrapCSharpPINVOKE.GeomPlate_Surface_D3(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V), gp.gp_Vec.getCPtr(D2U), gp.gp_Vec.getCPtr(D2V), gp.gp_Vec.getCPtr(D2UV), gp.gp_Vec.getCPtr(D3U), gp.gp_Vec.getCPtr(D3V), gp.gp_Vec.getCPtr(D3UUV), gp.gp_Vec.getCPtr(D3UVV));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override gp.gp_Vec DN(double U, double V, int Nu, int Nv) {
    // Nu and Nv are passed as plain integers, and the result is a new owning vector with no
    // exception check.
    gp.gp_Vec ret = new gp.gp_Vec(SWIG.OCCwrapCSharpPINVOKE.GeomPlate_Surface_DN(swigCPtr, U, V, Nu, Nv), true);
    return ret;
  }

  public override Geom.Geom_Geometry Copy() {
    // The copy is typed as Geom_Geometry, not GeomPlate_Surface, and its wrapper owns the new
    // native pointer.
    Geom.Geom_Geometry ret = new Geom.Geom_Geometry(SWIG.OCCwrapCSharpPINVOKE.GeomPlate_Surface_Copy(swigCPtr), true);
    return ret;
  }

  public override void Transform(gp.gp_Trsf T) {
    // T is passed by native pointer, and the surface is changed on the native side in place.
    SWIG.OCCwrapCSharpPINVOKE.GeomPlate_Surface_Transform(swigCPtr, gp.gp_Trsf.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom.Geom_Surface CallSurfinit() {
    // Returns the initial surface as a new owning Geom_Surface wrapper.
    Geom.Geom_Surface ret = new Geom.Geom_Surface(SWIG.OCCwrapCSharpPINVOKE.GeomPlate_Surface_CallSurfinit(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Only doubles are passed, so unlike RealBounds no pending-exception check follows.
  /// </summary>
  public void SetBounds(double Umin, double Umax, double Vmin, double Vmax) {
    SWIG.OCCwrapCSharpPINVOKE.GeomPlate_Surface_SetBounds(swigCPtr, Umin, Umax, Vmin, Vmax);
  }

  /// <summary>
  /// Fills the four ref doubles like Bounds, but through a separate native entry point.
  /// </summary>
  public void RealBounds(ref double U1, ref double U2, ref double V1, ref double V2) {
    SWIG.OCCwrapCSharpPINVOKE.GeomPlate_Surface_RealBounds(swigCPtr, ref U1, ref U2, ref V1, ref V2);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The sequence is passed as the native pointer of an opaque SWIGTYPE wrapper, so its contents
  /// are reached only on the native side.
  /// </summary>
  public void Constraints(SWIG.SWIGTYPE_p_TColgp_SequenceOfXY Seq) {
    SWIG.OCCwrapCSharpPINVOKE.GeomPlate_Surface_Constraints(swigCPtr, SWIG.SWIGTYPE_p_TColgp_SequenceOfXY.getCPtr(Seq));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static: needs no instance and returns the native type name as a managed string.
  /// </summary>
  public static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.GeomPlate_Surface_get_type_name();
    return ret;
  }

  public static GeomPlate_Surface DownCast(Standard.Standard_Transient T) {
    // T's native pointer is passed in, and the native result is wrapped with ownership as a new
    // GeomPlate_Surface, separate from T's own wrapper.
    GeomPlate_Surface ret = new GeomPlate_Surface(SWIG.OCCwrapCSharpPINVOKE.GeomPlate_Surface_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
