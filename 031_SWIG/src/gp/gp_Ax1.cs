/*
 * Wraps a native axis made of a point and a direction. It is built empty or from a point and a
 * direction, and it is read through Location and Direction. Transform changes the native axis in
 * place. The wrapper frees the native object through the locked Dispose, which the finalizer also
 * calls.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace gp {
// generated from callers
public class gp_Ax1 : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal gp_Ax1(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  internal gp_Ax1(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  internal static HandleRef getCPtr(gp_Ax1 obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~gp_Ax1() { Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_gp_Ax1(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  public gp_Ax1() : this(OCCwrapCSharpPINVOKE.new_gp_Ax1__SWIG_0(), true) {}
  /// <summary>
  /// P and V are passed as native pointers, and a null one becomes a zero handle. A pending native
  /// exception is thrown from the constructor.
  /// </summary>
  public gp_Ax1(global::gp.gp_Pnt P, global::gp.gp_Dir V) : this(OCCwrapCSharpPINVOKE.new_gp_Ax1__SWIG_1(global::gp.gp_Pnt.getCPtr(P), global::gp.gp_Dir.getCPtr(V)), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
  /// <summary>
  /// Each call returns a new owned direction wrapper, which has its own lifetime separate from this
  /// axis.
  /// </summary>
  public global::gp.gp_Dir Direction() {
    return new global::gp.gp_Dir(OCCwrapCSharpPINVOKE.gp_Ax1_Direction(swigCPtr), true);
  }
  public global::gp.gp_Pnt Location() {
    return new global::gp.gp_Pnt(OCCwrapCSharpPINVOKE.gp_Ax1_Location(swigCPtr), true);
  }
  /// <summary>
  /// Changes this axis itself; nothing new is returned. A native error comes back as the thrown
  /// pending exception.
  /// </summary>
  public void Transform(global::gp.gp_Trsf T) {
    OCCwrapCSharpPINVOKE.gp_Ax1_Transform(swigCPtr, global::gp.gp_Trsf.getCPtr(T));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
