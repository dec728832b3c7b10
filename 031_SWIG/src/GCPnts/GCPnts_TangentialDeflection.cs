/*
 * Creates a native sampler from a curve, a parameter interval and two deflection limits, then
 * exposes the point count, each point's parameter and the point itself. Results come from state
 * set at construction, since there is no separate compute call. An owned native object is freed
 * once on Dispose or finalization.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace GCPnts {
// generated from callers
public class GCPnts_TangentialDeflection : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal GCPnts_TangentialDeflection(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  internal GCPnts_TangentialDeflection(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  internal static HandleRef getCPtr(GCPnts_TangentialDeflection obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~GCPnts_TangentialDeflection() { Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_GCPnts_TangentialDeflection(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// The first and last parameters and both deflections are forwarded unchanged. Only this
  /// constructor checks for a pending native exception.
  /// </summary>
  public GCPnts_TangentialDeflection(global::Adaptor3d.Adaptor3d_Curve C, double FirstParameter, double LastParameter, double AngularDeflection, double CurvatureDeflection) : this(OCCwrapCSharpPINVOKE.new_GCPnts_TangentialDeflection(global::Adaptor3d.Adaptor3d_Curve.getCPtr(C), FirstParameter, LastParameter, AngularDeflection, CurvatureDeflection), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
  public int NbPoints() {
    return OCCwrapCSharpPINVOKE.GCPnts_TangentialDeflection_NbPoints(swigCPtr);
  }
  public double Parameter(int I) {
    return OCCwrapCSharpPINVOKE.GCPnts_TangentialDeflection_Parameter(swigCPtr, I);
  }
  public global::gp.gp_Pnt Value(int I) {
    // Each call wraps a fresh owned point, so calling Value(I) twice yields two separate objects
    // to dispose.
    return new global::gp.gp_Pnt(OCCwrapCSharpPINVOKE.GCPnts_TangentialDeflection_Value(swigCPtr, I), true);
  }
}
}
