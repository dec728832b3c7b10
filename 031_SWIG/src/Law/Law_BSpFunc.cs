/*
 * Wraps a native B-spline law function as a subclass of Law_Function. It adds its own native
 * delete and a DownCast from any Standard_Transient wrapper.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace Law {
// generated from callers
public class Law_BSpFunc : global::Law.Law_Function {
  internal Law_BSpFunc(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  internal Law_BSpFunc(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(cPtr, cMemoryOwn) { }
  internal static HandleRef getCPtr(Law_BSpFunc obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  /// <summary>
  /// Deletes the owned native object and zeroes the handle, then defers to Law_Function's Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_Law_BSpFunc(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  /// <summary>
  /// The result wraps the native pointer as owning, so its Dispose deletes that native object
  /// whenever the pointer is non-zero.
  /// </summary>
  public static Law_BSpFunc DownCast(Standard.Standard_Transient T) {
    Law_BSpFunc ret = new Law_BSpFunc(OCCwrapCSharpPINVOKE.Law_BSpFunc_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
