/*
 * Wraps a native object reached through OCCwrapCSharpPINVOKE and keeps its pointer together with a
 * flag saying whether this wrapper owns it. Constructors create the native object. Each accessor
 * (Axis, Location, Position, XAxis) hands back a new wrapper that owns the pointer the native call
 * returned. Dispose frees the native object only while swigCMemOwn is true.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace gp {
// generated from callers
public class gp_Circ : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal gp_Circ(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// Parent is stored only when this wrapper does not own its memory. The stored reference keeps
  /// the parent reachable, so the GC cannot finalize it while this wrapper still points into it.
  /// </summary>
  internal gp_Circ(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  internal static HandleRef getCPtr(gp_Circ obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~gp_Circ() { Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_gp_Circ(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  public gp_Circ() : this(OCCwrapCSharpPINVOKE.new_gp_Circ__SWIG_0(), true) {}
  /// <summary>
  /// The pending-exception check runs after the chained constructor has already stored the native
  /// pointer. Any error the native side recorded during construction is therefore rethrown from
  /// here.
  /// </summary>
  public gp_Circ(global::gp.gp_Ax2 A2, double Radius) : this(OCCwrapCSharpPINVOKE.new_gp_Circ__SWIG_1(global::gp.gp_Ax2.getCPtr(A2), Radius), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
  public global::gp.gp_Ax1 Axis() {
    return new global::gp.gp_Ax1(OCCwrapCSharpPINVOKE.gp_Circ_Axis(swigCPtr), true);
  }
  public global::gp.gp_Pnt Location() {
    return new global::gp.gp_Pnt(OCCwrapCSharpPINVOKE.gp_Circ_Location(swigCPtr), true);
  }
  public global::gp.gp_Ax2 Position() {
    return new global::gp.gp_Ax2(OCCwrapCSharpPINVOKE.gp_Circ_Position(swigCPtr), true);
  }
  public double Radius() {
    return OCCwrapCSharpPINVOKE.gp_Circ_Radius(swigCPtr);
  }
  public global::gp.gp_Ax1 XAxis() {
    return new global::gp.gp_Ax1(OCCwrapCSharpPINVOKE.gp_Circ_XAxis(swigCPtr), true);
  }
}
}
