/*
 * Offers a static projection of a 3D point onto a plane, returning a new 2D point. Arguments go
 * out as raw handles; the result is wrapped as owned, then any pending native exception is
 * rethrown in managed code.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace ProjLib {
// generated from callers
public class ProjLib : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal ProjLib(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  internal ProjLib(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  internal static HandleRef getCPtr(ProjLib obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~ProjLib() { Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_ProjLib(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  public static global::gp.gp_Pnt2d Project(global::gp.gp_Pln Pl, global::gp.gp_Pnt P) {
    // A null Pl or P is sent as a zero pointer rather than rejected here. The returned point is
    // owned, so disposing it frees its native memory.
    global::gp.gp_Pnt2d ret = new global::gp.gp_Pnt2d(OCCwrapCSharpPINVOKE.ProjLib_Project(global::gp.gp_Pln.getCPtr(Pl), global::gp.gp_Pnt.getCPtr(P)), true);
    // This check runs after wrapping, so when it throws, the new point is left for the finalizer
    // to release.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
