/*
 * Wraps a native resource manager under Standard_Transient. DownCast wraps a native cast result as
 * owned, and Dispose deletes through this type's destructor when owned, zeroes the handle, then
 * chains to the base without a second free.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace Resource {
// generated from callers
public class Resource_Manager : global::Standard.Standard_Transient {
  internal Resource_Manager(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  /// <summary>
  /// Parent is not stored; lifetime rests only on cMemoryOwn.
  /// </summary>
  internal Resource_Manager(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(cPtr, cMemoryOwn) { }
  internal static HandleRef getCPtr(Resource_Manager obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_Resource_Manager(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      // The base call comes after zeroing, so it does not delete again.
      base.Dispose();
    }
  }
  /// <summary>
  /// The result is owned, and native errors are rethrown after the wrapper is built.
  /// </summary>
  public static Resource_Manager DownCast(Standard.Standard_Transient T) {
    Resource_Manager ret = new Resource_Manager(OCCwrapCSharpPINVOKE.Resource_Manager_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
