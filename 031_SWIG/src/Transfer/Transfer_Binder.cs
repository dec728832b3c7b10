/*
 * Wraps a native transfer binder on the Standard_Transient base, sharing that base's handle and
 * ownership flag. DownCast converts a base handle. ResultType and ResultTypeName report what the
 * binder's result is. Both are virtual, so a subclass can override them.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace Transfer {
// generated from callers
public class Transfer_Binder : global::Standard.Standard_Transient {
  internal Transfer_Binder(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  internal Transfer_Binder(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(cPtr, cMemoryOwn) { }
  internal static HandleRef getCPtr(Transfer_Binder obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_Transfer_Binder(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  /// <summary>
  /// Wraps the native result as owned. Any pending native exception is thrown before the value is
  /// returned.
  /// </summary>
  public static Transfer_Binder DownCast(Standard.Standard_Transient T) {
    Transfer_Binder ret = new Transfer_Binder(OCCwrapCSharpPINVOKE.Transfer_Binder_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Returns a new owned wrapper for the result type. Unlike DownCast, this does not check for a
  /// pending exception.
  /// </summary>
  public virtual Standard.Standard_Type ResultType() {
      Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Transfer_Binder_ResultType(swigCPtr), true);
      return ret;
    }
  /// <summary>
  /// The type name comes back as a managed string marshaled from the native call.
  /// </summary>
  public virtual string ResultTypeName() {
      string ret = SWIG.OCCwrapCSharpPINVOKE.Transfer_Binder_ResultTypeName(swigCPtr);
      return ret;
    }
}
}
