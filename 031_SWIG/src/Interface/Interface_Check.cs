/*
 * Wraps a native check object in the Standard_Transient hierarchy. Its only operations are
 * DownCast from a generic transient and a disposal that deletes the owned native object before
 * chaining to the base.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace Interface {
// generated from callers
public class Interface_Check : global::Standard.Standard_Transient {
  internal Interface_Check(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  internal Interface_Check(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(cPtr, cMemoryOwn) { }
  internal static HandleRef getCPtr(Interface_Check obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  /// <summary>
  /// The lock makes concurrent calls run one at a time, and the zeroed handle turns every later
  /// call into a no-op apart from the base cleanup.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_Interface_Check(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  /// <summary>
  /// Returns a new owning wrapper around whatever pointer native code hands back for T.
  /// </summary>
  public static Interface_Check DownCast(Standard.Standard_Transient T) {
    Interface_Check ret = new Interface_Check(OCCwrapCSharpPINVOKE.Interface_Check_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
