/*
 * Wraps a native gp_XYZ: two constructors create owning wrappers, X, Y and Z read the components
 * back through the handle, and MakeCopy and CRef work as in the other gp wrappers.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace gp {
// generated from callers
public class gp_XYZ : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  /// <summary>
  /// The new HandleRef names this wrapper as its owner, which keeps it reachable during each native
  /// call using the handle.
  /// </summary>
  internal gp_XYZ(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  internal gp_XYZ(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  internal static HandleRef getCPtr(gp_XYZ obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~gp_XYZ() { Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_gp_XYZ(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  public gp_XYZ MakeCopy() { return new gp_XYZ(OCCwrapCSharpPINVOKE.gp_XYZ_MakeCopy(swigCPtr), true); }
  public struct CRef {
    public gp_XYZ Ptr;
    public CRef(gp_XYZ ptr) { this.Ptr = ptr; }
    public gp_XYZ AsReference() { return Ptr; }
    public gp_XYZ AsCopy() { return Ptr.MakeCopy(); }
  }
  /// <summary>
  /// The parameterless form takes whatever default the native constructor sets; neither constructor
  /// checks for a pending native exception.
  /// </summary>
  public gp_XYZ() : this(OCCwrapCSharpPINVOKE.new_gp_XYZ__SWIG_0(), true) {}
  public gp_XYZ(double X, double Y, double Z) : this(OCCwrapCSharpPINVOKE.new_gp_XYZ__SWIG_1(X, Y, Z), true) {}
  /// <summary>
  /// Each reader makes a native call per use, so hold the value in a local when it is needed
  /// repeatedly.
  /// </summary>
  public double X() {
    return OCCwrapCSharpPINVOKE.gp_XYZ_X(swigCPtr);
  }
  public double Y() {
    return OCCwrapCSharpPINVOKE.gp_XYZ_Y(swigCPtr);
  }
  public double Z() {
    return OCCwrapCSharpPINVOKE.gp_XYZ_Z(swigCPtr);
  }
}
}
