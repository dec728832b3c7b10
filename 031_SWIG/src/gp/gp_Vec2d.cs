/*
 * Wraps a native 2D vector and exposes only lifetime management and copying: MakeCopy wraps the
 * returned pointer as owned, and CRef chooses between sharing the wrapper and copying it.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace gp {
// generated from callers
public class gp_Vec2d : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal gp_Vec2d(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  internal gp_Vec2d(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  internal static HandleRef getCPtr(gp_Vec2d obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~gp_Vec2d() { Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes; clearing the flag first keeps a repeated Dispose from
        // deleting again.
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_gp_Vec2d(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  public gp_Vec2d MakeCopy() { return new gp_Vec2d(OCCwrapCSharpPINVOKE.gp_Vec2d_MakeCopy(swigCPtr), true); }
  /// <summary>
  /// AsCopy calls MakeCopy on Ptr and so throws NullReferenceException when Ptr is null.
  /// </summary>
  public struct CRef {
    public gp_Vec2d Ptr;
    public CRef(gp_Vec2d ptr) { this.Ptr = ptr; }
    public gp_Vec2d AsReference() { return Ptr; }
    public gp_Vec2d AsCopy() { return Ptr.MakeCopy(); }
  }
}
}
