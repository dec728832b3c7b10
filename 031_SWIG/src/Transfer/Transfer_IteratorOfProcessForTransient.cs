/*
 * Wraps a native transfer iterator on top of Transfer_TransferIterator. The base holds the upcast
 * pointer, and this class holds the derived pointer. Dispose frees the derived native object if it
 * is owned, then disposes the base.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace Transfer {
// generated from callers
public class Transfer_IteratorOfProcessForTransient : global::Transfer.Transfer_TransferIterator {
  /// <summary>
  /// This field hides any base field of the same name. Its own delete and getCPtr use it.
  /// </summary>
  private HandleRef swigCPtr;
  internal Transfer_IteratorOfProcessForTransient(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.Transfer_IteratorOfProcessForTransient_SWIGUpcast(cPtr), cMemoryOwn) { swigCPtr = new HandleRef(this, cPtr); }
  internal Transfer_IteratorOfProcessForTransient(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.Transfer_IteratorOfProcessForTransient_SWIGUpcast(cPtr), cMemoryOwn, Parent) { swigCPtr = new HandleRef(this, cPtr); }
  internal static HandleRef getCPtr(Transfer_IteratorOfProcessForTransient obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  /// <summary>
  /// The derived handle is zeroed under the lock before base.Dispose runs, so a repeated call skips
  /// the native delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_Transfer_IteratorOfProcessForTransient(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}
}
