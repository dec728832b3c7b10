/*
 * Wraps a native object built from a gp_Ax2 frame and two radii. MajorRadius and MinorRadius
 * return doubles read straight from native code. Position returns the frame as a new wrapper that
 * owns its pointer. The object itself is freed only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace gp {
// generated from callers
public class gp_Elips : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal gp_Elips(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  internal gp_Elips(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  internal static HandleRef getCPtr(gp_Elips obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~gp_Elips() { Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_gp_Elips(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// A2 is passed by handle. A native error recorded during construction is rethrown here, after
  /// the chained constructor has stored the returned pointer.
  /// </summary>
  public gp_Elips(global::gp.gp_Ax2 A2, double MajorRadius, double MinorRadius) : this(OCCwrapCSharpPINVOKE.new_gp_Elips(global::gp.gp_Ax2.getCPtr(A2), MajorRadius, MinorRadius), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
  public double MajorRadius() {
    return OCCwrapCSharpPINVOKE.gp_Elips_MajorRadius(swigCPtr);
  }
  public double MinorRadius() {
    return OCCwrapCSharpPINVOKE.gp_Elips_MinorRadius(swigCPtr);
  }
  public global::gp.gp_Ax2 Position() {
    // The returned gp_Ax2 owns its own pointer, so disposing it releases that object and leaves
    // this wrapper's handle untouched.
    return new global::gp.gp_Ax2(OCCwrapCSharpPINVOKE.gp_Elips_Position(swigCPtr), true);
  }
}
}
