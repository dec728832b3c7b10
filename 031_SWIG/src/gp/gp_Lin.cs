/*
 * Wraps a native object built from a gp_Pnt and a gp_Dir, or from native defaults. Direction and
 * Position return new wrappers that own the pointers the native calls produced. SquareDistance
 * passes both handles to native code and rethrows any error recorded there.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace gp {
// generated from callers
public class gp_Lin : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal gp_Lin(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  internal gp_Lin(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  internal static HandleRef getCPtr(gp_Lin obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~gp_Lin() { Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_gp_Lin(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  public gp_Lin() : this(OCCwrapCSharpPINVOKE.new_gp_Lin__SWIG_0(), true) {}
  /// <summary>
  /// P and V are sent as handles; a null one becomes a zero handle. A native construction error is
  /// rethrown after the pointer has been stored.
  /// </summary>
  public gp_Lin(global::gp.gp_Pnt P, global::gp.gp_Dir V) : this(OCCwrapCSharpPINVOKE.new_gp_Lin__SWIG_1(global::gp.gp_Pnt.getCPtr(P), global::gp.gp_Dir.getCPtr(V)), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
  public global::gp.gp_Dir Direction() {
    return new global::gp.gp_Dir(OCCwrapCSharpPINVOKE.gp_Lin_Direction(swigCPtr), true);
  }
  public global::gp.gp_Ax1 Position() {
    return new global::gp.gp_Ax1(OCCwrapCSharpPINVOKE.gp_Lin_Position(swigCPtr), true);
  }
  public double SquareDistance(gp_Lin Other) {
    // Other goes through getCPtr, so null reaches native code as a zero handle. Any error recorded
    // during the call is thrown before ret is returned.
    double ret = OCCwrapCSharpPINVOKE.gp_Lin_SquareDistance(swigCPtr, global::gp.gp_Lin.getCPtr(Other));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
