/*
 * Intersects a curve with a surface in native code and exposes whether the computation finished,
 * how many points were found, and each point by index. An owned native object is freed once, on
 * Dispose or finalization.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace GeomAPI {
// generated from callers
public class GeomAPI_IntCS : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal GeomAPI_IntCS(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  internal GeomAPI_IntCS(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  internal static HandleRef getCPtr(GeomAPI_IntCS obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~GeomAPI_IntCS() { Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_GeomAPI_IntCS(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// Both inputs go as native pointers, and only this constructor checks for a pending native
  /// exception.
  /// </summary>
  public GeomAPI_IntCS(global::Geom.Geom_Curve C, global::Geom.Geom_Surface S) : this(OCCwrapCSharpPINVOKE.new_GeomAPI_IntCS(global::Geom.Geom_Curve.getCPtr(C), global::Geom.Geom_Surface.getCPtr(S)), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
  public bool IsDone() {
    // Only this flag reports success, so NbPoints and Point are meaningful only once it returns
    // true.
    return OCCwrapCSharpPINVOKE.GeomAPI_IntCS_IsDone(swigCPtr);
  }
  public int NbPoints() {
    return OCCwrapCSharpPINVOKE.GeomAPI_IntCS_NbPoints(swigCPtr);
  }
  public global::gp.gp_Pnt Point(int Index) {
    // Wraps a new owned point on each call. Index goes unchecked, with no exception check
    // afterwards.
    return new global::gp.gp_Pnt(OCCwrapCSharpPINVOKE.GeomAPI_IntCS_Point(swigCPtr, Index), true);
  }
}
}
