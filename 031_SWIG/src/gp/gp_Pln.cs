/*
 * Wraps a native object built from a gp_Pnt and a gp_Dir. Axis and XAxis return new owning gp_Ax1
 * wrappers. Coefficients writes four doubles into the caller's variables.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace gp {
// generated from callers
public class gp_Pln : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal gp_Pln(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  internal gp_Pln(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  internal static HandleRef getCPtr(gp_Pln obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~gp_Pln() { Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_gp_Pln(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// A native error recorded during construction is rethrown here, after the pointer has already
  /// been stored.
  /// </summary>
  public gp_Pln(global::gp.gp_Pnt P, global::gp.gp_Dir V) : this(OCCwrapCSharpPINVOKE.new_gp_Pln(global::gp.gp_Pnt.getCPtr(P), global::gp.gp_Dir.getCPtr(V)), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
  public global::gp.gp_Ax1 Axis() {
    return new global::gp.gp_Ax1(OCCwrapCSharpPINVOKE.gp_Pln_Axis(swigCPtr), true);
  }
  public global::gp.gp_Ax1 XAxis() {
    return new global::gp.gp_Ax1(OCCwrapCSharpPINVOKE.gp_Pln_XAxis(swigCPtr), true);
  }
  /// <summary>
  /// The four doubles are passed by ref, so gp_Pln_Coefficients writes its results straight into
  /// the caller's variables and nothing is returned.
  /// </summary>
  public void Coefficients(ref double A, ref double B, ref double C, ref double D) {
    OCCwrapCSharpPINVOKE.gp_Pln_Coefficients(swigCPtr, ref A, ref B, ref C, ref D);
  }
}
}
