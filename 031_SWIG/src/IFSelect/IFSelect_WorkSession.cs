/*
 * Wraps a native work session from the Standard_Transient hierarchy. DownCast rewraps a generic
 * transient as a session, and ClearData forwards an integer mode to native code.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
using XSControl;
namespace IFSelect {
// generated from callers
public class IFSelect_WorkSession : global::Standard.Standard_Transient {
  internal IFSelect_WorkSession(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  internal IFSelect_WorkSession(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(cPtr, cMemoryOwn) { }
  internal static HandleRef getCPtr(IFSelect_WorkSession obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  /// <summary>
  /// Deletes only when this wrapper owns the native session, zeroes the handle, then chains to the
  /// base cleanup.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_IFSelect_WorkSession(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  /// <summary>
  /// The returned wrapper owns the pointer the native cast returns; a null T arrives natively as a
  /// zero pointer.
  /// </summary>
  public static IFSelect_WorkSession DownCast(Standard.Standard_Transient T) {
    IFSelect_WorkSession ret = new IFSelect_WorkSession(OCCwrapCSharpPINVOKE.IFSelect_WorkSession_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// theMode reaches native code as is, and this call does not check for a pending native
  /// exception.
  /// </summary>
  public virtual void ClearData(int theMode) {
    OCCwrapCSharpPINVOKE.IFSelect_WorkSession_ClearData(swigCPtr, theMode);
  }
}
}
