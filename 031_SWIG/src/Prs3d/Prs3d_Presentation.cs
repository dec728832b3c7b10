/*
 * Wraps a native presentation derived from Graphic3d_Structure, not from the aspect family.
 * DownCast yields owned wrappers, and Dispose deletes at this level before handing off to the
 * structure's Dispose, with the handle already zeroed.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace Prs3d {
// generated from callers
public class Prs3d_Presentation : global::Graphic3d.Graphic3d_Structure {
  internal Prs3d_Presentation(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  /// <summary>
  /// Parent is not retained; only pointer and ownership are forwarded.
  /// </summary>
  internal Prs3d_Presentation(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(cPtr, cMemoryOwn) { }
  internal static HandleRef getCPtr(Prs3d_Presentation obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_Prs3d_Presentation(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      // The structure-level Dispose runs after this level has released and zeroed the handle.
      base.Dispose();
    }
  }
  /// <summary>
  /// Any managed Standard_Transient may be passed; the cast itself happens natively and errors
  /// surface afterward.
  /// </summary>
  public static Prs3d_Presentation DownCast(Standard.Standard_Transient T) {
    Prs3d_Presentation ret = new Prs3d_Presentation(OCCwrapCSharpPINVOKE.Prs3d_Presentation_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
