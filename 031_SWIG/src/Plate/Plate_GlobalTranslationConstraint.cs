/*
 * Disposable handle to a native translation constraint with no further members. The ownership
 * chosen at construction controls whether Dispose deletes the native object.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace Plate {
// generated from callers
public class Plate_GlobalTranslationConstraint : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal Plate_GlobalTranslationConstraint(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  internal Plate_GlobalTranslationConstraint(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  internal static HandleRef getCPtr(Plate_GlobalTranslationConstraint obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  /// <summary>
  /// The finalizer calls Dispose too; SuppressFinalize there stops the collector from finalizing
  /// again after an explicit Dispose.
  /// </summary>
  ~Plate_GlobalTranslationConstraint() { Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_Plate_GlobalTranslationConstraint(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
}
}
