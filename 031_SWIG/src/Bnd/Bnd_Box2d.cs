/*
 * Holds a native object pointer, owned or borrowed, with no operations besides release on Dispose
 * or finalization.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace Bnd {
// generated from callers
public class Bnd_Box2d : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal Bnd_Box2d(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  internal Bnd_Box2d(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  /// <summary>
  /// Returns a zero handle for null, so passing null to native calls never dereferences a wrapper.
  /// </summary>
  internal static HandleRef getCPtr(Bnd_Box2d obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~Bnd_Box2d() { Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_Bnd_Box2d(swigCPtr); }
        // Zeroing the handle makes later Dispose calls skip deletion.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
}
}
