/*
 * Wraps a native point-on-curve projection object. A constructor hands the point and curve to
 * native code, which builds the projection; the second constructor also passes a parameter range
 * Umin..Usup. The accessors then read the results, either by index or as the nearest solution.
 * Every call goes through swigCPtr, so the object must not be used after Dispose zeroes that
 * handle.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace GeomAPI {
// generated from callers
public class GeomAPI_ProjectPointOnCurve : IDisposable {
  protected HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; both public constructors pass true.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Stored only when the wrapper does not own its memory, so the owner stays referenced for as
  /// long as this wrapper is reachable.
  /// </summary>
  protected object swigParent;
  internal GeomAPI_ProjectPointOnCurve(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  internal GeomAPI_ProjectPointOnCurve(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  internal static HandleRef getCPtr(GeomAPI_ProjectPointOnCurve obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~GeomAPI_ProjectPointOnCurve() { Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete and the handle is zeroed after it, so a
        // second Dispose, whether explicit or from the finalizer, deletes nothing.
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_GeomAPI_ProjectPointOnCurve(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// Native errors are recorded in SWIGPendingException during the call and rethrown here, after
  /// the wrapper has taken ownership of the returned pointer.
  /// </summary>
  public GeomAPI_ProjectPointOnCurve(global::gp.gp_Pnt P, global::Geom.Geom_Curve Curve) : this(OCCwrapCSharpPINVOKE.new_GeomAPI_ProjectPointOnCurve__SWIG_0(global::gp.gp_Pnt.getCPtr(P), global::Geom.Geom_Curve.getCPtr(Curve)), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
  public GeomAPI_ProjectPointOnCurve(global::gp.gp_Pnt P, global::Geom.Geom_Curve Curve, double Umin, double Usup) : this(OCCwrapCSharpPINVOKE.new_GeomAPI_ProjectPointOnCurve__SWIG_1(global::gp.gp_Pnt.getCPtr(P), global::Geom.Geom_Curve.getCPtr(Curve), Umin, Usup), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
  public int NbPoints() {
    return OCCwrapCSharpPINVOKE.GeomAPI_ProjectPointOnCurve_NbPoints(swigCPtr);
  }
  /// <summary>
  /// Index is passed to native code unchanged, with no range check in C#, and the returned gp_Pnt
  /// owns its native copy; unlike the constructors, the accessors do not consult
  /// SWIGPendingException.
  /// </summary>
  public global::gp.gp_Pnt Point(int Index) {
    return new global::gp.gp_Pnt(OCCwrapCSharpPINVOKE.GeomAPI_ProjectPointOnCurve_Point(swigCPtr, Index), true);
  }
  public double Parameter(int Index) {
    return OCCwrapCSharpPINVOKE.GeomAPI_ProjectPointOnCurve_Parameter(swigCPtr, Index);
  }
  public double Distance(int Index) {
    return OCCwrapCSharpPINVOKE.GeomAPI_ProjectPointOnCurve_Distance(swigCPtr, Index);
  }
  public global::gp.gp_Pnt NearestPoint() {
    return new global::gp.gp_Pnt(OCCwrapCSharpPINVOKE.GeomAPI_ProjectPointOnCurve_NearestPoint(swigCPtr), true);
  }
  public double LowerDistanceParameter() {
    return OCCwrapCSharpPINVOKE.GeomAPI_ProjectPointOnCurve_LowerDistanceParameter(swigCPtr);
  }
  public double LowerDistance() {
    return OCCwrapCSharpPINVOKE.GeomAPI_ProjectPointOnCurve_LowerDistance(swigCPtr);
  }
}
}
