/*
 * Lifetime shell for a native check iterator. It stores the pointer, an ownership flag and an
 * optional parent, and deletes the native iterator on Dispose or finalization when it owns it.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace Interface {
// generated from callers
public class Interface_CheckIterator : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal Interface_CheckIterator(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  internal Interface_CheckIterator(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  /// <summary>
  /// Lets other wrappers pass this iterator to native calls; a null wrapper becomes a zero pointer.
  /// </summary>
  internal static HandleRef getCPtr(Interface_CheckIterator obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~Interface_CheckIterator() { Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_Interface_CheckIterator(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
}
}
