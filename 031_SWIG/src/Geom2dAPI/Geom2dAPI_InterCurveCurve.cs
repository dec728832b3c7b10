/*
 * Intersects two 2D curves in native code at construction time, with an optional tolerance. It
 * exposes the number of intersection points and each point by index. The overloads reach separate
 * native constructors, and an owned native object is released once.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace Geom2dAPI {
// generated from callers
public class Geom2dAPI_InterCurveCurve : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal Geom2dAPI_InterCurveCurve(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  internal Geom2dAPI_InterCurveCurve(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  internal static HandleRef getCPtr(Geom2dAPI_InterCurveCurve obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~Geom2dAPI_InterCurveCurve() { Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_Geom2dAPI_InterCurveCurve(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// The two-curve overload leaves the tolerance to the native default.
  /// </summary>
  public Geom2dAPI_InterCurveCurve(global::Geom2d.Geom2d_Curve C1, global::Geom2d.Geom2d_Curve C2) : this(OCCwrapCSharpPINVOKE.new_Geom2dAPI_InterCurveCurve__SWIG_0(global::Geom2d.Geom2d_Curve.getCPtr(C1), global::Geom2d.Geom2d_Curve.getCPtr(C2)), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
  /// <summary>
  /// Tol is forwarded unchanged to the second native constructor.
  /// </summary>
  public Geom2dAPI_InterCurveCurve(global::Geom2d.Geom2d_Curve C1, global::Geom2d.Geom2d_Curve C2, double Tol) : this(OCCwrapCSharpPINVOKE.new_Geom2dAPI_InterCurveCurve__SWIG_1(global::Geom2d.Geom2d_Curve.getCPtr(C1), global::Geom2d.Geom2d_Curve.getCPtr(C2), Tol), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
  public int NbPoints() {
    // Point reads up to this count. The wrapper itself adds no bounds check.
    return OCCwrapCSharpPINVOKE.Geom2dAPI_InterCurveCurve_NbPoints(swigCPtr);
  }
  public global::gp.gp_Pnt2d Point(int Index) {
    // Returns a new owned 2D point wrapper on every call. No pending-exception check follows, so a
    // bad Index is not reported here.
    return new global::gp.gp_Pnt2d(OCCwrapCSharpPINVOKE.Geom2dAPI_InterCurveCurve_Point(swigCPtr, Index), true);
  }
}
}
