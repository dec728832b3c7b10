/*
 * Wraps a native direction object built from a vector, an XYZ triple or three doubles. Its handle
 * is passed to native routines that read components, measure angles and turn the object in place.
 * Object results such as XYZ come back as new owning wrappers. Reverse and Rotate change the
 * native object behind this wrapper instead of returning a new one.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace gp {
// generated from callers
public class gp_Dir : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper from being collected while a native call that uses the pointer is
  /// still running.
  /// </summary>
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal gp_Dir(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  internal gp_Dir(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  internal static HandleRef getCPtr(gp_Dir obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~gp_Dir() { Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_gp_Dir(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  public gp_Dir() : this(OCCwrapCSharpPINVOKE.new_gp_Dir__SWIG_0(), true) {}
  /// <summary>
  /// Constructors that take wrapper arguments rethrow a pending native error, while the default and
  /// three-double forms have no such check.
  /// </summary>
  public gp_Dir(global::gp.gp_Vec V) : this(OCCwrapCSharpPINVOKE.new_gp_Dir__SWIG_1(global::gp.gp_Vec.getCPtr(V)), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
  public gp_Dir(global::gp.gp_XYZ Coord) : this(OCCwrapCSharpPINVOKE.new_gp_Dir__SWIG_2(global::gp.gp_XYZ.getCPtr(Coord)), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
  public gp_Dir(double Xv, double Yv, double Zv) : this(OCCwrapCSharpPINVOKE.new_gp_Dir__SWIG_3(Xv, Yv, Zv), true) {}
  public double X() {
    return OCCwrapCSharpPINVOKE.gp_Dir_X(swigCPtr);
  }
  public global::gp.gp_XYZ XYZ() {
    return new global::gp.gp_XYZ(OCCwrapCSharpPINVOKE.gp_Dir_XYZ(swigCPtr), true);
  }
  public double Y() {
    return OCCwrapCSharpPINVOKE.gp_Dir_Y(swigCPtr);
  }
  public double Z() {
    return OCCwrapCSharpPINVOKE.gp_Dir_Z(swigCPtr);
  }
  public double Angle(gp_Dir Other) {
    // Other goes through getCPtr, so a null Other reaches native code as a zero handle. Any error
    // the native routine records is rethrown before the value is returned.
    double ret = OCCwrapCSharpPINVOKE.gp_Dir_Angle(swigCPtr, global::gp.gp_Dir.getCPtr(Other));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public double AngleWithRef(gp_Dir Other, gp_Dir VRef) {
    // VRef travels as a third handle next to Other, and the result is the native routine's return
    // value with no managed adjustment.
    double ret = OCCwrapCSharpPINVOKE.gp_Dir_AngleWithRef(swigCPtr, global::gp.gp_Dir.getCPtr(Other), global::gp.gp_Dir.getCPtr(VRef));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void Reverse() {
    OCCwrapCSharpPINVOKE.gp_Dir_Reverse(swigCPtr);
  }
  public void Rotate(global::gp.gp_Ax1 A1, double Ang) {
    OCCwrapCSharpPINVOKE.gp_Dir_Rotate(swigCPtr, global::gp.gp_Ax1.getCPtr(A1), Ang);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
