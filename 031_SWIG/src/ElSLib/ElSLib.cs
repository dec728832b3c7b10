/*
 * Offers a static call that gets a point from native code for parameters U and V on a plane. The
 * wrapper also carries the usual owned-or-borrowed native pointer with single release.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace ElSLib {
// generated from callers
public class ElSLib : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal ElSLib(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  internal ElSLib(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  internal static HandleRef getCPtr(ElSLib obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~ElSLib() { Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_ElSLib(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  public static global::gp.gp_Pnt Value(double U, double V, global::gp.gp_Pln Pl) {
    // The plane goes as its native pointer. The new point is wrapped as owned, and a pending
    // native exception is thrown only after that wrapper is built.
    global::gp.gp_Pnt ret = new global::gp.gp_Pnt(OCCwrapCSharpPINVOKE.ElSLib_Value(U, V, global::gp.gp_Pln.getCPtr(Pl)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
