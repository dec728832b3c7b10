/*
 * Wraps a native gp_XY object, offering lifetime management, MakeCopy and the CRef holder, with no
 * coordinate access.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace gp {
// generated from callers
public class gp_XY : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  /// <summary>
  /// With cMemoryOwn false this wrapper never deletes cPtr, so the native object's lifetime is
  /// decided elsewhere.
  /// </summary>
  internal gp_XY(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  internal gp_XY(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  internal static HandleRef getCPtr(gp_XY obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~gp_XY() { Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_gp_XY(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on both paths through Dispose, so an explicitly disposed wrapper is not finalized
      // later.
      global::System.GC.SuppressFinalize(this);
    }
  }
  public gp_XY MakeCopy() { return new gp_XY(OCCwrapCSharpPINVOKE.gp_XY_MakeCopy(swigCPtr), true); }
  public struct CRef {
    public gp_XY Ptr;
    public CRef(gp_XY ptr) { this.Ptr = ptr; }
    public gp_XY AsReference() { return Ptr; }
    public gp_XY AsCopy() { return Ptr.MakeCopy(); }
  }
}
}
