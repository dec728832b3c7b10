/*
 * Wraps a native 3D vector: methods forward the held handle to a native entry point and wrap any
 * returned pointer in a new owning gp_Vec or gp_XYZ. In pairs such as Add and Added, Rotate and
 * Rotated, or Normalize and Normalized, the first changes this native vector while the second
 * leaves it alone and returns a fresh owned one. Calls that take wrapper arguments check
 * afterwards for a pending native exception and rethrow it here. Disposal frees the native vector
 * only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace gp {
// generated from callers
public class gp_Vec : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the duration of each native call it is passed to,
  /// so finalization cannot free the object mid-call.
  /// </summary>
  protected HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native vector; Dispose clears it before deleting.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers, keeping Parent alive as long as this wrapper.
  /// </summary>
  protected object swigParent;
  internal gp_Vec(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  internal gp_Vec(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  /// <summary>
  /// A null wrapper becomes a zero handle, so null arguments reach native code as null pointers.
  /// </summary>
  internal static HandleRef getCPtr(gp_Vec obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~gp_Vec() { Dispose(); }
  /// <summary>
  /// Locked and idempotent: after the first call the handle is zero, and later calls only suppress
  /// finalization. The finalizer also lands here.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_gp_Vec(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// Wraps the pointer the native call returns in a new wrapper that owns it and deletes it on its
  /// own Dispose.
  /// </summary>
  public gp_Vec MakeCopy() { return new gp_Vec(OCCwrapCSharpPINVOKE.gp_Vec_MakeCopy(swigCPtr), true); }
  /// <summary>
  /// Holds a wrapper and lets callers choose between sharing it (AsReference) and taking an owned
  /// copy via MakeCopy (AsCopy); AsCopy throws NullReferenceException when Ptr is null.
  /// </summary>
  public struct CRef {
    public gp_Vec Ptr;
    public CRef(gp_Vec ptr) { this.Ptr = ptr; }
    public gp_Vec AsReference() { return Ptr; }
    public gp_Vec AsCopy() { return Ptr.MakeCopy(); }
  }
  public gp_Vec() : this(OCCwrapCSharpPINVOKE.new_gp_Vec__SWIG_0(), true) {}
  /// <summary>
  /// Like the other constructors that take wrappers, rethrows any exception the native call left
  /// pending.
  /// </summary>
  public gp_Vec(global::gp.gp_Dir V) : this(OCCwrapCSharpPINVOKE.new_gp_Vec__SWIG_1(global::gp.gp_Dir.getCPtr(V)), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
  public gp_Vec(global::gp.gp_XYZ Coord) : this(OCCwrapCSharpPINVOKE.new_gp_Vec__SWIG_2(global::gp.gp_XYZ.getCPtr(Coord)), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
  public gp_Vec(double Xv, double Yv, double Zv) : this(OCCwrapCSharpPINVOKE.new_gp_Vec__SWIG_3(Xv, Yv, Zv), true) {}
  public gp_Vec(global::gp.gp_Pnt P1, global::gp.gp_Pnt P2) : this(OCCwrapCSharpPINVOKE.new_gp_Vec__SWIG_4(global::gp.gp_Pnt.getCPtr(P1), global::gp.gp_Pnt.getCPtr(P2)), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
  public double X() {
    return OCCwrapCSharpPINVOKE.gp_Vec_X(swigCPtr);
  }
  public double Y() {
    return OCCwrapCSharpPINVOKE.gp_Vec_Y(swigCPtr);
  }
  public double Z() {
    return OCCwrapCSharpPINVOKE.gp_Vec_Z(swigCPtr);
  }
  /// <summary>
  /// The returned gp_XYZ owns the pointer the native call returns and deletes it on its own
  /// Dispose.
  /// </summary>
  public global::gp.gp_XYZ XYZ() {
    return new global::gp.gp_XYZ(OCCwrapCSharpPINVOKE.gp_Vec_XYZ(swigCPtr), true);
  }
  public bool IsEqual(gp_Vec Other, double LinearTolerance, double AngularTolerance) {
    bool ret = OCCwrapCSharpPINVOKE.gp_Vec_IsEqual(swigCPtr, global::gp.gp_Vec.getCPtr(Other), LinearTolerance, AngularTolerance);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public double Angle(gp_Vec Other) {
    double ret = OCCwrapCSharpPINVOKE.gp_Vec_Angle(swigCPtr, global::gp.gp_Vec.getCPtr(Other));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public double AngleWithRef(gp_Vec Other, gp_Vec VRef) {
    double ret = OCCwrapCSharpPINVOKE.gp_Vec_AngleWithRef(swigCPtr, global::gp.gp_Vec.getCPtr(Other), global::gp.gp_Vec.getCPtr(VRef));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public double Magnitude() {
    return OCCwrapCSharpPINVOKE.gp_Vec_Magnitude(swigCPtr);
  }
  public void Add(gp_Vec Other) {
    OCCwrapCSharpPINVOKE.gp_Vec_Add(swigCPtr, global::gp.gp_Vec.getCPtr(Other));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  public gp_Vec Added(gp_Vec Other) {
    gp_Vec ret = new gp_Vec(OCCwrapCSharpPINVOKE.gp_Vec_Added(swigCPtr, global::gp.gp_Vec.getCPtr(Other)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public gp_Vec Subtracted(gp_Vec Right) {
    gp_Vec ret = new gp_Vec(OCCwrapCSharpPINVOKE.gp_Vec_Subtracted(swigCPtr, global::gp.gp_Vec.getCPtr(Right)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Unlike the methods taking a wrapper, Multiply, Multiplied, Normalize, Normalized and the X, Y,
  /// Z and Magnitude readers make no pending-exception check.
  /// </summary>
  public void Multiply(double Scalar) {
    OCCwrapCSharpPINVOKE.gp_Vec_Multiply(swigCPtr, Scalar);
  }
  public gp_Vec Multiplied(double Scalar) {
    return new gp_Vec(OCCwrapCSharpPINVOKE.gp_Vec_Multiplied(swigCPtr, Scalar), true);
  }
  public double Dot(gp_Vec Other) {
    double ret = OCCwrapCSharpPINVOKE.gp_Vec_Dot(swigCPtr, global::gp.gp_Vec.getCPtr(Other));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public gp_Vec Crossed(gp_Vec Right) {
    gp_Vec ret = new gp_Vec(OCCwrapCSharpPINVOKE.gp_Vec_Crossed(swigCPtr, global::gp.gp_Vec.getCPtr(Right)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void Normalize() {
    OCCwrapCSharpPINVOKE.gp_Vec_Normalize(swigCPtr);
  }
  public gp_Vec Normalized() {
    return new gp_Vec(OCCwrapCSharpPINVOKE.gp_Vec_Normalized(swigCPtr), true);
  }
  public void Rotate(global::gp.gp_Ax1 A1, double Ang) {
    OCCwrapCSharpPINVOKE.gp_Vec_Rotate(swigCPtr, global::gp.gp_Ax1.getCPtr(A1), Ang);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  public gp_Vec Rotated(global::gp.gp_Ax1 A1, double Ang) {
    gp_Vec ret = new gp_Vec(OCCwrapCSharpPINVOKE.gp_Vec_Rotated(swigCPtr, global::gp.gp_Ax1.getCPtr(A1), Ang), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public gp_Vec Transformed(global::gp.gp_Trsf T) {
    gp_Vec ret = new gp_Vec(OCCwrapCSharpPINVOKE.gp_Vec_Transformed(swigCPtr, global::gp.gp_Trsf.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
