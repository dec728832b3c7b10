/*
 * Wraps a native object that is created empty and read back through six values. Get copies those
 * values out through ref parameters. The object is released once on Dispose or finalization when
 * owned.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace Bnd {
// generated from callers
public class Bnd_Box : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal Bnd_Box(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  internal Bnd_Box(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  internal static HandleRef getCPtr(Bnd_Box obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~Bnd_Box() { Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_Bnd_Box(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// Creates and owns a new native object. No pending-exception check follows this constructor.
  /// </summary>
  public Bnd_Box() : this(OCCwrapCSharpPINVOKE.new_Bnd_Box(), true) {}
  /// <summary>
  /// The six ref variables are passed by address to native code, so whatever it writes replaces the
  /// caller's values. No exception check follows.
  /// </summary>
  public void Get(ref double theXmin, ref double theYmin, ref double theZmin, ref double theXmax, ref double theYmax, ref double theZmax) {
    OCCwrapCSharpPINVOKE.Bnd_Box_Get(swigCPtr, ref theXmin, ref theYmin, ref theZmin, ref theXmax, ref theYmax, ref theZmax);
  }
}
}
