/*
 * Wraps a native point whose three coordinates are read and set through OCCwrapCSharpPINVOKE. It
 * also offers distance, tolerance equality and transformations. Translated and Mirrored return new
 * owning wrappers, while Translate, Transform and Rotate act on the native object behind this
 * handle. CRef lets callers choose between sharing a wrapper and copying it through MakeCopy.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace gp {
// generated from callers
public class gp_Pnt : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal gp_Pnt(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  internal gp_Pnt(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  internal static HandleRef getCPtr(gp_Pnt obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~gp_Pnt() { Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_gp_Pnt(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// Returns a new wrapper that owns the pointer gp_Pnt_MakeCopy returns. Disposing that wrapper
  /// never touches this one's handle.
  /// </summary>
  public gp_Pnt MakeCopy() { return new gp_Pnt(OCCwrapCSharpPINVOKE.gp_Pnt_MakeCopy(swigCPtr), true); }
  /// <summary>
  /// CRef holds only a managed reference. AsReference returns the very same wrapper, so later
  /// changes are shared, whereas AsCopy goes through MakeCopy and yields an owning wrapper.
  /// </summary>
  public struct CRef {
    public gp_Pnt Ptr;
    public CRef(gp_Pnt ptr) { this.Ptr = ptr; }
    public gp_Pnt AsReference() { return Ptr; }
    /// <summary>
    /// A default CRef has a null Ptr, so AsCopy throws NullReferenceException while AsReference
    /// just returns null.
    /// </summary>
    public gp_Pnt AsCopy() { return Ptr.MakeCopy(); }
  }
  public gp_Pnt() : this(OCCwrapCSharpPINVOKE.new_gp_Pnt__SWIG_0(), true) {}
  public gp_Pnt(global::gp.gp_XYZ Coord) : this(OCCwrapCSharpPINVOKE.new_gp_Pnt__SWIG_1(global::gp.gp_XYZ.getCPtr(Coord)), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
  public gp_Pnt(double Xp, double Yp, double Zp) : this(OCCwrapCSharpPINVOKE.new_gp_Pnt__SWIG_2(Xp, Yp, Zp), true) {}
  public double X() {
    return OCCwrapCSharpPINVOKE.gp_Pnt_X(swigCPtr);
  }
  public double Y() {
    return OCCwrapCSharpPINVOKE.gp_Pnt_Y(swigCPtr);
  }
  public double Z() {
    return OCCwrapCSharpPINVOKE.gp_Pnt_Z(swigCPtr);
  }
  /// <summary>
  /// The setters hand the value straight to native code and, unlike the calls that take wrappers,
  /// check for no pending native error.
  /// </summary>
  public void SetX(double X) {
    OCCwrapCSharpPINVOKE.gp_Pnt_SetX(swigCPtr, X);
  }
  public void SetY(double Y) {
    OCCwrapCSharpPINVOKE.gp_Pnt_SetY(swigCPtr, Y);
  }
  public void SetZ(double Z) {
    OCCwrapCSharpPINVOKE.gp_Pnt_SetZ(swigCPtr, Z);
  }
  public global::gp.gp_XYZ XYZ() {
    return new global::gp.gp_XYZ(OCCwrapCSharpPINVOKE.gp_Pnt_XYZ(swigCPtr), true);
  }
  public double Distance(gp_Pnt Other) {
    double ret = OCCwrapCSharpPINVOKE.gp_Pnt_Distance(swigCPtr, global::gp.gp_Pnt.getCPtr(Other));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public bool IsEqual(gp_Pnt Other, double LinearTolerance) {
    bool ret = OCCwrapCSharpPINVOKE.gp_Pnt_IsEqual(swigCPtr, global::gp.gp_Pnt.getCPtr(Other), LinearTolerance);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void Translate(global::gp.gp_Vec V) {
    OCCwrapCSharpPINVOKE.gp_Pnt_Translate(swigCPtr, global::gp.gp_Vec.getCPtr(V));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// The result is wrapped with ownership before the pending-error check, and it is returned only
  /// if no native error was recorded.
  /// </summary>
  public gp_Pnt Translated(global::gp.gp_Vec V) {
    gp_Pnt ret = new gp_Pnt(OCCwrapCSharpPINVOKE.gp_Pnt_Translated(swigCPtr, global::gp.gp_Vec.getCPtr(V)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Transform, like Translate and Rotate, acts on the native object behind swigCPtr. Every holder
  /// of this same wrapper, e.g. one taken through CRef.AsReference, sees the change.
  /// </summary>
  public void Transform(global::gp.gp_Trsf T) {
    OCCwrapCSharpPINVOKE.gp_Pnt_Transform(swigCPtr, global::gp.gp_Trsf.getCPtr(T));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  public gp_Pnt Mirrored(global::gp.gp_Ax1 A1) {
    gp_Pnt ret = new gp_Pnt(OCCwrapCSharpPINVOKE.gp_Pnt_Mirrored(swigCPtr, global::gp.gp_Ax1.getCPtr(A1)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void Rotate(global::gp.gp_Ax1 A1, double Ang) {
    OCCwrapCSharpPINVOKE.gp_Pnt_Rotate(swigCPtr, global::gp.gp_Ax1.getCPtr(A1), Ang);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
