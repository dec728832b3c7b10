/*
 * Wraps a native transformation that starts from native defaults and is configured in place by the
 * Set methods. Each Set method passes axis, vector or point handles and rethrows any recorded
 * native error. TranslationPart reads a component back as a new owning gp_XYZ. gp_Pnt.Transform
 * receives this wrapper's handle to apply the transformation to a point.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace gp {
// generated from callers
public class gp_Trsf : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal gp_Trsf(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  internal gp_Trsf(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  internal static HandleRef getCPtr(gp_Trsf obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~gp_Trsf() { Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_gp_Trsf(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  public gp_Trsf() : this(OCCwrapCSharpPINVOKE.new_gp_Trsf(), true) {}
  /// <summary>
  /// Set methods return nothing and act on the native object behind swigCPtr. A later
  /// gp_Pnt.Transform using this wrapper therefore sees the latest setting.
  /// </summary>
  public void SetMirror(global::gp.gp_Ax1 A1) {
    OCCwrapCSharpPINVOKE.gp_Trsf_SetMirror(swigCPtr, global::gp.gp_Ax1.getCPtr(A1));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  public void SetRotation(global::gp.gp_Ax1 A1, double Ang) {
    OCCwrapCSharpPINVOKE.gp_Trsf_SetRotation(swigCPtr, global::gp.gp_Ax1.getCPtr(A1), Ang);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  public void SetTranslation(global::gp.gp_Vec V) {
    OCCwrapCSharpPINVOKE.gp_Trsf_SetTranslation__SWIG_0(swigCPtr, global::gp.gp_Vec.getCPtr(V));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// The two SetTranslation overloads reach separate native entry points, one taking a vector and
  /// one taking two points, and C# picks between them by argument types.
  /// </summary>
  public void SetTranslation(global::gp.gp_Pnt P1, global::gp.gp_Pnt P2) {
    OCCwrapCSharpPINVOKE.gp_Trsf_SetTranslation__SWIG_1(swigCPtr, global::gp.gp_Pnt.getCPtr(P1), global::gp.gp_Pnt.getCPtr(P2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// The returned gp_XYZ owns its pointer and is disposed independently of this transformation.
  /// </summary>
  public global::gp.gp_XYZ TranslationPart() {
    return new global::gp.gp_XYZ(OCCwrapCSharpPINVOKE.gp_Trsf_TranslationPart(swigCPtr), true);
  }
}
}
