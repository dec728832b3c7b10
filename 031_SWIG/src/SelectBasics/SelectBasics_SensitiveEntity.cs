/*
 * Wraps a native SelectBasics_SensitiveEntity object through the inherited handle. Dispose deletes
 * the native object only when this wrapper owns it, then calls the base Dispose. DownCast takes
 * another transient's pointer and wraps the native result as this type, with ownership set.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace SelectBasics {
// generated from callers
public class SelectBasics_SensitiveEntity : global::Standard.Standard_Transient {
  internal SelectBasics_SensitiveEntity(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  internal SelectBasics_SensitiveEntity(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(cPtr, cMemoryOwn) { }
  internal static HandleRef getCPtr(SelectBasics_SensitiveEntity obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the flag first and zeroing the handle afterwards make a repeated Dispose skip
        // the delete entirely.
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_SelectBasics_SensitiveEntity(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public static SelectBasics_SensitiveEntity DownCast(Standard.Standard_Transient T) {
    SelectBasics_SensitiveEntity ret = new SelectBasics_SensitiveEntity(OCCwrapCSharpPINVOKE.SelectBasics_SensitiveEntity_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    // Rethrows, as a managed exception, whatever the native DownCast call left pending.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
