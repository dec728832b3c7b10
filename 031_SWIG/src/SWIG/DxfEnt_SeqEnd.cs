/*
 * Wraps a native entity under Standard_Transient with DownCast support. Dispose deletes through
 * this type's destructor when owned, zeroes the inherited handle, suppresses finalization, then
 * calls the base Dispose, which skips its own delete because the handle is already zero.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace SWIG {
// generated from callers
public class DxfEnt_SeqEnd : global::Standard.Standard_Transient {
  internal DxfEnt_SeqEnd(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  /// <summary>
  /// Parent is ignored, unlike the standalone wrappers that keep it for borrowed pointers.
  /// </summary>
  internal DxfEnt_SeqEnd(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(cPtr, cMemoryOwn) { }
  internal static HandleRef getCPtr(DxfEnt_SeqEnd obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_DxfEnt_SeqEnd(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      // Base cleanup runs last so this level's delete is the only native free.
      base.Dispose();
    }
  }
  /// <summary>
  /// The native cast result is wrapped as owned; a zero result gives a wrapper whose Dispose does
  /// nothing.
  /// </summary>
  public static DxfEnt_SeqEnd DownCast(Standard.Standard_Transient T) {
    DxfEnt_SeqEnd ret = new DxfEnt_SeqEnd(OCCwrapCSharpPINVOKE.DxfEnt_SeqEnd_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
