/*
 * Sets up a native interpolation from a point array, a periodic flag and a tolerance. Perform runs
 * it, IsDone reports the outcome, and Curve returns the resulting curve as a new owned wrapper. An
 * owned native object is freed once.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace GeomAPI {
// generated from callers
public class GeomAPI_Interpolate : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal GeomAPI_Interpolate(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  internal GeomAPI_Interpolate(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  internal static HandleRef getCPtr(GeomAPI_Interpolate obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~GeomAPI_Interpolate() { Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_GeomAPI_Interpolate(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// The points go as the array's native pointer, with PeriodicFlag and Tolerance forwarded
  /// unchanged.
  /// </summary>
  public GeomAPI_Interpolate(global::TColgp.TColgp_HArray1OfPnt Points, bool PeriodicFlag, double Tolerance) : this(OCCwrapCSharpPINVOKE.new_GeomAPI_Interpolate(global::TColgp.TColgp_HArray1OfPnt.getCPtr(Points), PeriodicFlag, Tolerance), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
  public void Perform() {
    // Returns nothing and checks no pending exception, so its outcome can only be read through
    // IsDone and Curve.
    OCCwrapCSharpPINVOKE.GeomAPI_Interpolate_Perform(swigCPtr);
  }
  public global::Geom.Geom_BSplineCurve Curve() {
    // Wraps the native curve with ownership, so each call gives a separate wrapper that the caller
    // must dispose.
    return new global::Geom.Geom_BSplineCurve(OCCwrapCSharpPINVOKE.GeomAPI_Interpolate_Curve(swigCPtr), true);
  }
  public bool IsDone() {
    return OCCwrapCSharpPINVOKE.GeomAPI_Interpolate_IsDone(swigCPtr);
  }
}
}
