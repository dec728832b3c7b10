/*
 * Exposes one static native query, Parameter, which takes a curve, a point and a distance limit
 * MaxDist, fills in a curve parameter U and reports success as a bool. The class itself only
 * carries the usual disposable native handle, and its constructors are internal.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace GeomLib {
// generated from callers
public class GeomLib_Tool : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal GeomLib_Tool(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  internal GeomLib_Tool(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  internal static HandleRef getCPtr(GeomLib_Tool obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~GeomLib_Tool() { Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_GeomLib_Tool(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// U is passed by ref, so the native result lands directly in the caller's variable; a pending
  /// native exception is rethrown after the call and before ret is returned.
  /// </summary>
  public static bool Parameter(global::Geom.Geom_Curve Curve, global::gp.gp_Pnt Point, double MaxDist, ref double U) {
    bool ret = OCCwrapCSharpPINVOKE.GeomLib_Tool_Parameter(global::Geom.Geom_Curve.getCPtr(Curve), global::gp.gp_Pnt.getCPtr(Point), MaxDist, ref U);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
