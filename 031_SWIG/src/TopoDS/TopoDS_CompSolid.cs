/*
 * Wraps a native compsolid as a shape. The constructor gives the base the pointer after the native
 * upcast and keeps the original pointer for this type's own delete. Dispose frees the native
 * object through this type's delete before handing off to the base.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace TopoDS {
// generated from callers
public class TopoDS_CompSolid : global::TopoDS.TopoDS_Shape {
  /// <summary>
  /// This field hides the base field of the same name. It holds the pointer of the derived type,
  /// while the base holds the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;
  internal TopoDS_CompSolid(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.TopoDS_CompSolid_SWIGUpcast(cPtr), cMemoryOwn) { swigCPtr = new HandleRef(this, cPtr); }
  internal TopoDS_CompSolid(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.TopoDS_CompSolid_SWIGUpcast(cPtr), cMemoryOwn, Parent) { swigCPtr = new HandleRef(this, cPtr); }
  internal static HandleRef getCPtr(TopoDS_CompSolid obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The inherited ownership flag is cleared here, so it is already false when base.Dispose
        // runs.
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_TopoDS_CompSolid(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}
}
