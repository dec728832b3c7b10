/*
 * Exposes a native tolerance through a static call, so no instance is needed to read it. The rest
 * is the shared ownership pattern: Dispose frees owned native memory once and clears the handle.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace Precision {
// generated from callers
public class Precision : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal Precision(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  internal Precision(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  internal static HandleRef getCPtr(Precision obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~Precision() { Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_Precision(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// Returns the native value directly; unlike calls that wrap objects, this one checks for no
  /// pending native exception afterward.
  /// </summary>
  public static double Confusion() {
    return OCCwrapCSharpPINVOKE.Precision_Confusion();
  }
}
}
