/*
 * Creates a native sampler from a curve, a deflection and a parameter range U1 to U2, then exposes
 * a point count and each point's parameter. No separate compute call exists in this wrapper, so
 * NbPoints and Parameter read state set by the constructor. An owned native object is freed once.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace GCPnts {
// generated from callers
public class GCPnts_QuasiUniformDeflection : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal GCPnts_QuasiUniformDeflection(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  internal GCPnts_QuasiUniformDeflection(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  internal static HandleRef getCPtr(GCPnts_QuasiUniformDeflection obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~GCPnts_QuasiUniformDeflection() { Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_GCPnts_QuasiUniformDeflection(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// All four inputs go straight to native code. A failure surfaces through the pending-exception
  /// check after the wrapper is built.
  /// </summary>
  public GCPnts_QuasiUniformDeflection(global::Adaptor3d.Adaptor3d_Curve C, double Deflection, double U1, double U2) : this(OCCwrapCSharpPINVOKE.new_GCPnts_QuasiUniformDeflection(global::Adaptor3d.Adaptor3d_Curve.getCPtr(C), Deflection, U1, U2), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
  public int NbPoints() {
    // Callers loop up to this count when reading Parameter.
    return OCCwrapCSharpPINVOKE.GCPnts_QuasiUniformDeflection_NbPoints(swigCPtr);
  }
  /// <summary>
  /// Index is forwarded unchecked, so its valid range is decided natively. No pending-exception
  /// check follows, so an out-of-range index is not reported here.
  /// </summary>
  public double Parameter(int Index) {
    return OCCwrapCSharpPINVOKE.GCPnts_QuasiUniformDeflection_Parameter(swigCPtr, Index);
  }
}
}
