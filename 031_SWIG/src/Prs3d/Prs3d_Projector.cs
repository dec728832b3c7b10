/*
 * Wraps a native projector directly under Standard_Transient. DownCast converts a transient
 * through native code into an owned wrapper, and Dispose frees at this level, zeroes the handle,
 * then calls the base.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace Prs3d {
// generated from callers
public class Prs3d_Projector : global::Standard.Standard_Transient {
  internal Prs3d_Projector(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  /// <summary>
  /// Parent has no effect; the second constructor matches the first.
  /// </summary>
  internal Prs3d_Projector(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(cPtr, cMemoryOwn) { }
  internal static HandleRef getCPtr(Prs3d_Projector obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_Prs3d_Projector(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      // Chaining after zeroing keeps the inherited cleanup from deleting the pointer twice.
      base.Dispose();
    }
  }
  /// <summary>
  /// Results are owned, so each DownCast result needs its own Dispose.
  /// </summary>
  public static Prs3d_Projector DownCast(Standard.Standard_Transient T) {
    Prs3d_Projector ret = new Prs3d_Projector(OCCwrapCSharpPINVOKE.Prs3d_Projector_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
