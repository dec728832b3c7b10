/*
 * Wraps a native coordinate system with a location, a main direction and X and Y directions. It
 * can be built empty, from a point and a direction, or from a point, a main direction and an X
 * direction. The getters each return a new owned wrapper, and SetLocation changes the native
 * object in place. Release the native object through Dispose or the finalizer.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace gp {
// generated from callers
public class gp_Ax2 : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal gp_Ax2(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  internal gp_Ax2(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  internal static HandleRef getCPtr(gp_Ax2 obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~gp_Ax2() { Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_gp_Ax2(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  public gp_Ax2() : this(OCCwrapCSharpPINVOKE.new_gp_Ax2__SWIG_0(), true) {}
  /// <summary>
  /// Only P and V are given here, so the X direction is left for the native constructor to choose.
  /// </summary>
  public gp_Ax2(global::gp.gp_Pnt P, global::gp.gp_Dir V) : this(OCCwrapCSharpPINVOKE.new_gp_Ax2__SWIG_1(global::gp.gp_Pnt.getCPtr(P), global::gp.gp_Dir.getCPtr(V)), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
  /// <summary>
  /// N is the main direction and Vx the X direction. Both go through the same pending-exception
  /// check as the two-argument form.
  /// </summary>
  public gp_Ax2(global::gp.gp_Pnt P, global::gp.gp_Dir N, global::gp.gp_Dir Vx) : this(OCCwrapCSharpPINVOKE.new_gp_Ax2__SWIG_2(global::gp.gp_Pnt.getCPtr(P), global::gp.gp_Dir.getCPtr(N), global::gp.gp_Dir.getCPtr(Vx)), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
  /// <summary>
  /// Returns a new owned gp_Ax1 built from this system. Disposing it leaves this object intact.
  /// </summary>
  public global::gp.gp_Ax1 Axis() {
    return new global::gp.gp_Ax1(OCCwrapCSharpPINVOKE.gp_Ax2_Axis(swigCPtr), true);
  }
  public global::gp.gp_Dir Direction() {
    return new global::gp.gp_Dir(OCCwrapCSharpPINVOKE.gp_Ax2_Direction(swigCPtr), true);
  }
  public global::gp.gp_Pnt Location() {
    return new global::gp.gp_Pnt(OCCwrapCSharpPINVOKE.gp_Ax2_Location(swigCPtr), true);
  }
  /// <summary>
  /// Only the location changes; the directions stay as they were. A native error is thrown here.
  /// </summary>
  public void SetLocation(global::gp.gp_Pnt P) {
    OCCwrapCSharpPINVOKE.gp_Ax2_SetLocation(swigCPtr, global::gp.gp_Pnt.getCPtr(P));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Like every getter here, this returns a separate owned wrapper that the caller disposes.
  /// </summary>
  public global::gp.gp_Dir XDirection() {
    return new global::gp.gp_Dir(OCCwrapCSharpPINVOKE.gp_Ax2_XDirection(swigCPtr), true);
  }
  public global::gp.gp_Dir YDirection() {
    return new global::gp.gp_Dir(OCCwrapCSharpPINVOKE.gp_Ax2_YDirection(swigCPtr), true);
  }
}
}
