/*
 * Wraps a native shared object as a Standard_Transient subclass, pairing each wrapper with a
 * native pointer and an ownership flag. The public constructor allocates a new native object and
 * owns it. DownCast asks the native side for a converted pointer and wraps the result as owning.
 * Dispose frees the native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;

namespace MMgt {
public class MMgt_TShared : Standard.Standard_Transient {
  internal MMgt_TShared(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// The lock makes the pointer check, native delete and handle reset happen together, so a second
  /// call finds a zero handle and skips the delete. The native delete runs before base.Dispose is
  /// called, and that call is still inside the lock.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_MMgt_TShared(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Forwards to the native Delete on the wrapped pointer and leaves swigCPtr and swigCMemOwn
  /// unchanged.
  /// </summary>
  public override void Delete() {
    OCCwrapCSharpPINVOKE.MMgt_TShared_Delete(swigCPtr);
  }

  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.MMgt_TShared_get_type_name();
  }

  public static MMgt_TShared DownCast(Standard.Standard_Transient T) {
    // A null T is sent as a zero pointer by getCPtr. The wrapper is built before the
    // pending-exception check, so it exists even when the call then throws.
    MMgt_TShared ret = new MMgt_TShared(OCCwrapCSharpPINVOKE.MMgt_TShared_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MMgt_TShared() : this(OCCwrapCSharpPINVOKE.new_MMgt_TShared(), true) {
  }

}
}
