/*
 * Wraps a native handle-managed string on top of the Standard_Transient base, using the base
 * class's handle and ownership flag. DownCast turns a base handle into this type. Dispose deletes
 * the native object if it is owned, then passes control to the base.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace TCollection {
// generated from callers
public class TCollection_HAsciiString : global::Standard.Standard_Transient {
  internal TCollection_HAsciiString(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  internal TCollection_HAsciiString(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(cPtr, cMemoryOwn) { }
  internal static HandleRef getCPtr(TCollection_HAsciiString obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  /// <summary>
  /// The shared handle is zeroed before base.Dispose runs, so the base sees a handle that has
  /// already been released.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_TCollection_HAsciiString(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  /// <summary>
  /// The result is marked as owned. If the native call left an exception pending, it is thrown
  /// before anything is returned.
  /// </summary>
  public static TCollection_HAsciiString DownCast(Standard.Standard_Transient T) {
    TCollection_HAsciiString ret = new TCollection_HAsciiString(OCCwrapCSharpPINVOKE.TCollection_HAsciiString_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
