/*
 * Computes extrema between two curves natively at construction, optionally limited to parameter
 * ranges. Results are read by index: the count, the point pairs, the parameter pairs and the
 * distances. The extrema object is returned as a borrowed view tied to this wrapper. An owned
 * native object is deleted once, on Dispose or finalization.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace GeomAPI {
// generated from callers
public class GeomAPI_ExtremaCurveCurve : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal GeomAPI_ExtremaCurveCurve(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  internal GeomAPI_ExtremaCurveCurve(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  internal static HandleRef getCPtr(GeomAPI_ExtremaCurveCurve obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~GeomAPI_ExtremaCurveCurve() { Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_GeomAPI_ExtremaCurveCurve(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  public GeomAPI_ExtremaCurveCurve(global::Geom.Geom_Curve C1, global::Geom.Geom_Curve C2) : this(OCCwrapCSharpPINVOKE.new_GeomAPI_ExtremaCurveCurve__SWIG_0(global::Geom.Geom_Curve.getCPtr(C1), global::Geom.Geom_Curve.getCPtr(C2)), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
  /// <summary>
  /// Passes each curve's bounds as the range pairs U1min to U1max and U2min to U2max, using a
  /// different native constructor from the unbounded overload.
  /// </summary>
  public GeomAPI_ExtremaCurveCurve(global::Geom.Geom_Curve C1, global::Geom.Geom_Curve C2, double U1min, double U1max, double U2min, double U2max) : this(OCCwrapCSharpPINVOKE.new_GeomAPI_ExtremaCurveCurve__SWIG_1(global::Geom.Geom_Curve.getCPtr(C1), global::Geom.Geom_Curve.getCPtr(C2), U1min, U1max, U2min, U2max), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
  public int NbExtrema() {
    return OCCwrapCSharpPINVOKE.GeomAPI_ExtremaCurveCurve_NbExtrema(swigCPtr);
  }
  /// <summary>
  /// P1 and P2 are not reassigned; only their native pointers go out, so results land in the point
  /// objects the caller already created. This is the only indexed query that checks for a pending
  /// native exception.
  /// </summary>
  public void Points(int Index, ref global::gp.gp_Pnt P1, ref global::gp.gp_Pnt P2) {
    OCCwrapCSharpPINVOKE.GeomAPI_ExtremaCurveCurve_Points(swigCPtr, Index, global::gp.gp_Pnt.getCPtr(P1), global::gp.gp_Pnt.getCPtr(P2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  public void Parameters(int Index, ref double U1, ref double U2) {
    // The two ref doubles are passed by address, so the values written natively replace the
    // caller's values.
    OCCwrapCSharpPINVOKE.GeomAPI_ExtremaCurveCurve_Parameters(swigCPtr, Index, ref U1, ref U2);
  }
  public double Distance(int Index) {
    // Index is forwarded unchecked and no exception check follows, so its valid range is set
    // natively.
    return OCCwrapCSharpPINVOKE.GeomAPI_ExtremaCurveCurve_Distance(swigCPtr, Index);
  }
  public global::Extrema.Extrema_ExtCC Extrema() {
    // The result is wrapped without ownership and with this as its parent. Disposing the returned
    // wrapper deletes nothing, and it keeps this object reachable while it is in use.
    return new global::Extrema.Extrema_ExtCC(OCCwrapCSharpPINVOKE.GeomAPI_ExtremaCurveCurve_Extrema(swigCPtr), false, this);
  }
}
}
